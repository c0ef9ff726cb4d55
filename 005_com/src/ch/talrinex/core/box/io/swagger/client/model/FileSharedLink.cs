/*
 * Holds the shared-link fields of a file as a Jackson-mapped JSON model. Each of its twelve
 * private fields is bound to a snake_case JSON name and reached through three methods: a getter, a
 * fluent setter that returns this for chaining, and a plain void setter. Every field starts null
 * and stays null until set, so an absent JSON property and an unset value cannot be told apart.
 * equals, hashCode and toString walk the same twelve fields in the same order. Three nested enums
 * translate between constant names and the wire strings used in JSON, through getValue on output
 * and fromValue on input.
 */
using System;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;
using IKVM.Attributes;
using IKVM.Runtime;
using j = global::java;


namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// Extends the Java root object, so the lowercase equals, hashCode and toString below override
	/// the Java versions that Java collections and string building call, not the .NET ones.
	/// </summary>
	public class FileSharedLink : j.lang.Object
	{
		/// <summary>
		/// Formats one field value for toString. It gives "null" for a missing value. Otherwise it
		/// takes the value's own toString and pushes every line after the first four spaces to the
		/// right, so a nested model's multi-line block lines up under its field label.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 34, 66, 103, 135 })]
		private string toIndentedString(object o)
		{
			// Without this guard, a null field would throw when its toString is called, and
			// printing any partly filled link would fail.
			if (o == null)
			{
				return "null";
			}
			// For example, a nested value printing as "class X {\n    a: 1\n}" becomes "class X
			// {\n        a: 1\n    }", which nests one level deeper inside this object's block.
			return j.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}

		/// <summary>
		/// Creates an empty link with every field null. A caller or the JSON reader then fills the
		/// fields through the setters.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 135, 66, 105, 168, 168, 168, 232, 99, 232, 99, 232, 98, 168, 168, 168, 168, 168 })]
		public FileSharedLink()
		{
			// These assignments repeat the default null, so a new instance has no field set until
			// a setter or deserialization writes it.
			urlValue = null;
			downloadUrlValue = null;
			vanityUrlValue = null;
			vanityNameValue = null;
			accessValue = null;
			effectiveAccessValue = null;
			effectivePermissionValue = null;
			unsharedAtValue = null;
			isPasswordEnabledValue = null;
			permissionsValue = null;
			downloadCountValue = null;
			previewCountValue = null;
		}

		/// <summary>
		/// Jackson reads and writes this field under the JSON name "url". The other fields carry
		/// the same kind of attribute with their own snake_case names, so a JSON key is renamed
		/// here and not on the accessor.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "url" })]
		private string urlValue;

		/// <summary>
		/// The Schema attribute only describes the property for OpenAPI documentation and has no
		/// effect on the stored value.
		/// </summary>
		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "https://www.box.com/s/vspke7y05sb214wjokpk", "description", "The URL that can be used to access the item on Box.  This URL will display the item in Box's preview UI where the file can be downloaded if allowed.  This URL will continue to work even when a custom `vanity_url` has been set for this shared link." })]
		[LineNumberTable((ushort)171)]
		public virtual string getUrl()
		{
			return urlValue;
		}

		/// <summary>
		/// Fluent form of setUrl that returns this, so calls can be chained, as in new
		/// FileSharedLink().url(a).vanityName(b). Every property below follows the same pattern.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 102, 98, 104 })]
		public virtual FileSharedLink url(string url)
		{
			urlValue = url;
			return this;
		}

		/// <summary>
		/// Bean-style setter with no return value, for code that expects the set-prefixed name. It
		/// writes the same field as the fluent url method.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 99, 162, 104 })]
		public virtual void setUrl(string url)
		{
			urlValue = url;
		}

		/// <summary>
		/// The schema text says this value is null for folders, so callers should expect null here
		/// even on a filled-in link.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "download_url" })]
		private string downloadUrlValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "https://www.box.com/shared/static/rh935iit6ewrmw0unyul.jpeg", "description", "A URL that can be used to download the file. This URL can be used in a browser to download the file. This URL includes the file extension so that the file will be saved with the right file type.  This property will be `null` for folders." })]
		[LineNumberTable((ushort)189)]
		public virtual string getDownloadUrl()
		{
			return downloadUrlValue;
		}

		/// <summary>
		/// Stores the reference as given and does no checks, so null clears the value and any
		/// string is accepted.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 98, 162, 104 })]
		public virtual FileSharedLink downloadUrl(string downloadUrl)
		{
			downloadUrlValue = downloadUrl;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 94, 98, 104 })]
		public virtual void setDownloadUrl(string downloadUrl)
		{
			downloadUrlValue = downloadUrl;
		}

		/// <summary>
		/// Kept apart from urlValue, so both the plain URL and the custom URL can be present at
		/// once.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "vanity_url" })]
		private string vanityUrlValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "https://acme.app.box.com/v/my_url/", "description", "The \"Custom URL\" that can also be used to preview the item on Box.  Custom URLs can only be created or modified in the Box Web application." })]
		[LineNumberTable((ushort)207)]
		public virtual string getVanityUrl()
		{
			return vanityUrlValue;
		}

		[LineNumberTable(new byte[] { 159, 93, 98, 104 })]
		public virtual FileSharedLink vanityUrl(string vanityUrl)
		{
			vanityUrlValue = vanityUrl;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 90, 162, 104 })]
		public virtual void setVanityUrl(string vanityUrl)
		{
			vanityUrlValue = vanityUrl;
		}

		/// <summary>
		/// Holds only the name part of the custom URL. Nothing here keeps it in step with
		/// vanityUrlValue, so a caller who sets one must set the other.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "vanity_name" })]
		private string vanityNameValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "my_url", "description", "The custom name of a shared link, as used in the `vanity_url` field." })]
		[LineNumberTable((ushort)225)]
		public virtual string getVanityName()
		{
			return vanityNameValue;
		}

		[LineNumberTable(new byte[] { 159, 89, 162, 104 })]
		public virtual FileSharedLink vanityName(string vanityName)
		{
			vanityNameValue = vanityName;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 85, 98, 104 })]
		public virtual void setVanityName(string vanityName)
		{
			vanityNameValue = vanityName;
		}

		/// <summary>
		/// Typed as the nested AccessEnum, so Jackson turns the JSON string into a constant through
		/// AccessEnum.fromValue when reading, and back into a string through getValue when writing.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "access" })]
		private FileSharedLink.AccessEnum accessValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "open", "description", "The access level for this shared link.  * `open` - provides access to this item to anyone with this link * `company` - only provides access to this item to people the same company * `collaborators` - only provides access to this item to people who are    collaborators on this item  If this field is omitted when creating the shared link, the access level will be set to the default access level specified by the enterprise admin." })]
		[LineNumberTable((ushort)243)]
		public virtual FileSharedLink.AccessEnum getAccess()
		{
			return accessValue;
		}

		/// <summary>
		/// Passing null clears the access level. A null access value serializes as null and not as
		/// any of the three wire strings.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 84, 98, 104 })]
		public virtual FileSharedLink access(FileSharedLink.AccessEnum access)
		{
			accessValue = access;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 81, 162, 104 })]
		public virtual void setAccess(FileSharedLink.AccessEnum access)
		{
			accessValue = access;
		}

		/// <summary>
		/// Uses its own enum type, even though the wire strings match AccessEnum. An AccessEnum
		/// constant cannot be assigned here without converting it through its string value.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "effective_access" })]
		private FileSharedLink.EffectiveAccessEnum effectiveAccessValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "company", "description", "The effective access level for the shared link. This can be a more restrictive access level than the value in the `access` field when the enterprise settings restrict the allowed access levels." })]
		[LineNumberTable((ushort)261)]
		public virtual FileSharedLink.EffectiveAccessEnum getEffectiveAccess()
		{
			return effectiveAccessValue;
		}

		[LineNumberTable(new byte[] { 159, 80, 162, 104 })]
		public virtual FileSharedLink effectiveAccess(FileSharedLink.EffectiveAccessEnum effectiveAccess)
		{
			effectiveAccessValue = effectiveAccess;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 76, 98, 104 })]
		public virtual void setEffectiveAccess(FileSharedLink.EffectiveAccessEnum effectiveAccess)
		{
			effectiveAccessValue = effectiveAccess;
		}

		/// <summary>
		/// Holds one of the two EffectivePermissionEnum constants, whose wire strings
		/// "can_download" and "can_preview" differ from their constant names by more than case.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "effective_permission" })]
		private FileSharedLink.EffectivePermissionEnum effectivePermissionValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "can_download", "description", "The effective permissions for this shared link." })]
		[LineNumberTable((ushort)279)]
		public virtual FileSharedLink.EffectivePermissionEnum getEffectivePermission()
		{
			return effectivePermissionValue;
		}

		[LineNumberTable(new byte[] { 159, 75, 98, 104 })]
		public virtual FileSharedLink effectivePermission(FileSharedLink.EffectivePermissionEnum effectivePermission)
		{
			effectivePermissionValue = effectivePermission;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 72, 162, 104 })]
		public virtual void setEffectivePermission(FileSharedLink.EffectivePermissionEnum effectivePermission)
		{
			effectivePermissionValue = effectivePermission;
		}

		/// <summary>
		/// A Joda-Time DateTime and not a .NET DateTime, so its text form in toString and its
		/// equality in equals follow Joda's rules. Two instants that are equal but carry different
		/// zones are not equal there.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unshared_at" })]
		private org.joda.time.DateTime unsharedAtValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2018-04-13T13:53:23-07:00", "description", "The date and time when this link will be unshared. This field can only be set by users with paid accounts." })]
		[LineNumberTable((ushort)297)]
		public virtual org.joda.time.DateTime getUnsharedAt()
		{
			return unsharedAtValue;
		}

		[LineNumberTable(new byte[] { 159, 71, 162, 104 })]
		public virtual FileSharedLink unsharedAt(org.joda.time.DateTime unsharedAt)
		{
			unsharedAtValue = unsharedAt;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 67, 98, 104 })]
		public virtual void setUnsharedAt(org.joda.time.DateTime unsharedAt)
		{
			unsharedAtValue = unsharedAt;
		}

		/// <summary>
		/// A boxed Java Boolean and not a bool, so it has three states: true, false, or null when
		/// the JSON left the property out.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "is_password_enabled" })]
		private j.lang.Boolean isPasswordEnabledValue;

		/// <summary>
		/// The getter name gets an extra "is" prefix because the property name itself starts with
		/// "is". The fluent method below keeps the bare property name.
		/// </summary>
		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "true", "description", "Defines if the shared link requires a password to access the item." })]
		[LineNumberTable((ushort)315)]
		public virtual j.lang.Boolean isIsPasswordEnabled()
		{
			return isPasswordEnabledValue;
		}

		[LineNumberTable(new byte[] { 159, 66, 98, 104 })]
		public virtual FileSharedLink isPasswordEnabled(j.lang.Boolean isPasswordEnabled)
		{
			isPasswordEnabledValue = isPasswordEnabled;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 63, 162, 104 })]
		public virtual void setIsPasswordEnabled(j.lang.Boolean isPasswordEnabled)
		{
			isPasswordEnabledValue = isPasswordEnabled;
		}

		/// <summary>
		/// Holds a nested model object. equals, hashCode and toString here call into that object's
		/// own methods for this field.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "permissions" })]
		private FileSharedLinkPermissions permissionsValue;

		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
		[LineNumberTable((ushort)333)]
		public virtual FileSharedLinkPermissions getPermissions()
		{
			return permissionsValue;
		}

		/// <summary>
		/// Stores the caller's object by reference. Later changes made through that reference show
		/// up in this link too.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 62, 162, 104 })]
		public virtual FileSharedLink permissions(FileSharedLinkPermissions permissions)
		{
			permissionsValue = permissions;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 58, 98, 104 })]
		public virtual void setPermissions(FileSharedLinkPermissions permissions)
		{
			permissionsValue = permissions;
		}

		/// <summary>
		/// A boxed Java Integer, so null means no count was supplied, which is different from a
		/// count of zero.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "download_count" })]
		private j.lang.Integer downloadCountValue;

		[LineNumberTable((ushort)351)]
		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "3", "description", "The number of times this item has been downloaded." })]
		public virtual j.lang.Integer getDownloadCount()
		{
			return downloadCountValue;
		}

		[LineNumberTable(new byte[] { 159, 57, 98, 104 })]
		public virtual FileSharedLink downloadCount(j.lang.Integer downloadCount)
		{
			downloadCountValue = downloadCount;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 54, 162, 104 })]
		public virtual void setDownloadCount(j.lang.Integer downloadCount)
		{
			downloadCountValue = downloadCount;
		}

		/// <summary>
		/// Handled the same way as downloadCountValue: nullable, and compared and hashed by the
		/// boxed value.
		/// </summary>
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "preview_count" })]
		private j.lang.Integer previewCountValue;

		[LineNumberTable((ushort)369)]
		[Schema(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "3", "description", "The number of times this item has been previewed." })]
		public virtual j.lang.Integer getPreviewCount()
		{
			return previewCountValue;
		}

		/// <summary>
		/// No range check, so negative counts are stored as given.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 53, 162, 104 })]
		public virtual FileSharedLink previewCount(j.lang.Integer previewCount)
		{
			previewCountValue = previewCount;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 49, 98, 104 })]
		public virtual void setPreviewCount(j.lang.Integer previewCount)
		{
			previewCountValue = previewCount;
		}

		/// <summary>
		/// Compares two links field by field, with Java equality semantics.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 48, 162, 104, 131, 120, 131, 104, 127, 4,
			119, 119, 119, 119, 119, 119, 119, 119, 119, 119,
			242, 53
		})]
		public override bool equals(object o)
		{
			// Same reference means equal with no field checks, which also covers comparing an
			// object to itself.
			if ((object)this == o)
			{
				return true;
			}
			// Requires the exact same runtime type. A subclass instance is never equal to a plain
			// FileSharedLink, even when every field matches, and this keeps the test symmetric.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			// The cast cannot fail, because the type check above has already passed.
			FileSharedLink fileSharedLink = (FileSharedLink)o;
			// Objects.equals treats two nulls as equal and one null as unequal, so two empty links
			// are equal. The && chain stops at the first field that differs. A field added to the
			// class must be added here, in hashCode and in toString.
			return j.util.Objects.equals(urlValue, fileSharedLink.urlValue) && j.util.Objects.equals(downloadUrlValue, fileSharedLink.downloadUrlValue) && j.util.Objects.equals(vanityUrlValue, fileSharedLink.vanityUrlValue) && j.util.Objects.equals(vanityNameValue, fileSharedLink.vanityNameValue) && j.util.Objects.equals(accessValue, fileSharedLink.accessValue) && j.util.Objects.equals(effectiveAccessValue, fileSharedLink.effectiveAccessValue) && j.util.Objects.equals(effectivePermissionValue, fileSharedLink.effectivePermissionValue) && j.util.Objects.equals(unsharedAtValue, fileSharedLink.unsharedAtValue) && j.util.Objects.equals(isPasswordEnabledValue, fileSharedLink.isPasswordEnabledValue) && j.util.Objects.equals(permissionsValue, fileSharedLink.permissionsValue) && j.util.Objects.equals(downloadCountValue, fileSharedLink.downloadCountValue) && j.util.Objects.equals(previewCountValue, fileSharedLink.previewCountValue);
		}

		/// <summary>
		/// Hashes the same twelve fields that equals compares, so equal links always give equal
		/// hash codes, as hash-based Java collections require.
		/// </summary>
		[LineNumberTable((ushort)402)]
		public override int hashCode()
		{
			// Objects.hash combines the values in array order and counts a null as zero. Swapping
			// two values gives a different hash, and so does reordering this list.
			return j.util.Objects.hash(new object[] { urlValue, downloadUrlValue, vanityUrlValue, vanityNameValue, accessValue, effectiveAccessValue, effectivePermissionValue, unsharedAtValue, isPasswordEnabledValue, permissionsValue, downloadCountValue, previewCountValue });
		}

		/// <summary>
		/// Renders the link as a multi-line block with one indented "name: value" line per field,
		/// in the same order as equals.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 40, 66, 103, 141, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127, 9, 109
		})]
		public override string toString()
		{
			// A Java StringBuilder, because the appended values are Java objects whose text comes
			// from their Java toString.
			j.lang.StringBuilder stringBuilder = new j.lang.StringBuilder();
			// The first line names the class. Each field line that follows starts with four
			// spaces, and a nested value indents further through toIndentedString.
			stringBuilder.append("class FileSharedLink {\n");
			stringBuilder.append("    url: ").append(toIndentedString(urlValue)).append("\n");
			stringBuilder.append("    downloadUrl: ").append(toIndentedString(downloadUrlValue)).append("\n");
			stringBuilder.append("    vanityUrl: ").append(toIndentedString(vanityUrlValue)).append("\n");
			stringBuilder.append("    vanityName: ").append(toIndentedString(vanityNameValue)).append("\n");
			// Enum fields print their wire string, such as "open", and not the constant name,
			// because the enum toString returns value.
			stringBuilder.append("    access: ").append(toIndentedString(accessValue)).append("\n");
			stringBuilder.append("    effectiveAccess: ").append(toIndentedString(effectiveAccessValue)).append("\n");
			stringBuilder.append("    effectivePermission: ").append(toIndentedString(effectivePermissionValue)).append("\n");
			stringBuilder.append("    unsharedAt: ").append(toIndentedString(unsharedAtValue)).append("\n");
			stringBuilder.append("    isPasswordEnabled: ").append(toIndentedString(isPasswordEnabledValue)).append("\n");
			stringBuilder.append("    permissions: ").append(toIndentedString(permissionsValue)).append("\n");
			stringBuilder.append("    downloadCount: ").append(toIndentedString(downloadCountValue)).append("\n");
			stringBuilder.append("    previewCount: ").append(toIndentedString(previewCountValue)).append("\n");
			// The closing brace has no trailing newline. An object with only null fields prints
			// each label followed by "null".
			stringBuilder.append("}");
			return stringBuilder.toString();
		}

		/// <summary>
		/// Java-style enum for the requested access level, mapping constant names to the lowercase
		/// strings used in JSON.
		/// </summary>
		[Modifiers(Modifiers.Super | Modifiers.Enum | Modifiers.Final | Modifiers.Public), InnerClass(null, Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lch/talrinex/core/box/io/swagger/client/model/FileSharedLink$AccessEnum;>;")]
		[Serializable]
		public sealed class AccessEnum : j.lang.Enum
		{
			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.AccessEnum OPEN;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.AccessEnum COMPANY;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.AccessEnum COLLABORATORS;

			/// <summary>
			/// The wire string for this constant. It is fixed in the static constructor, and
			/// getValue and fromValue both rely on it.
			/// </summary>
			private string value;

			/// <summary>
			/// Holds the constants in ordinal order. It is private so that outside code only ever
			/// gets copies of it.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Private | Modifiers.Static)]
			private static readonly FileSharedLink.AccessEnum[] allValues;

			/// <summary>
			/// Returns a fresh copy on every call, so a caller that edits the array cannot change
			/// the shared list that fromValue walks.
			/// </summary>
			[LineNumberTable((ushort)44)]
			public static FileSharedLink.AccessEnum[] values()
			{
				return (FileSharedLink.AccessEnum[])allValues.Clone();
			}

			/// <summary>
			/// Private, so the three constants built in the static constructor are the only
			/// instances. The name and ordinal go to the Java enum base, and the wire string is
			/// kept separately.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 130, 162, 107, 104
			})]
			[Signature("(Ljava/lang/String;)V")]
			private AccessEnum(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Collects the constants in declaration order. It only works after all three fields
			/// have been assigned, or the array would hold nulls.
			/// </summary>
			[LineNumberTable((ushort)44)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			private static FileSharedLink.AccessEnum[] createValues()
			{
				return new FileSharedLink.AccessEnum[]
				{
					OPEN,
					COMPANY,
					COLLABORATORS
				};
			}

			/// <summary>
			/// Looks a constant up by its Java name, so valueOf("OPEN") succeeds while
			/// valueOf("open") throws, as Java enum lookup does for unknown names. Use fromValue
			/// for JSON text.
			/// </summary>
			[LineNumberTable((ushort)44)]
			public static FileSharedLink.AccessEnum valueOf(string name)
			{
				return (FileSharedLink.AccessEnum)j.lang.Enum.valueOf(ClassLiteral<FileSharedLink.AccessEnum>.Value, name);
			}

			/// <summary>
			/// Jackson writes this string in place of the constant name, so OPEN is written as
			/// "open".
			/// </summary>
			[JsonValueAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
			[LineNumberTable((ushort)56)]
			public string getValue()
			{
				return value;
			}

			/// <summary>
			/// Returns the wire string, so this enum prints the same way in logs as in JSON.
			/// </summary>
			[LineNumberTable((ushort)61)]
			public override string toString()
			{
				return j.lang.String.valueOf(value);
			}

			/// <summary>
			/// Jackson calls this to turn a JSON string into a constant. It is the reverse of
			/// getValue.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 126, 98, 119, 119, 3, 234, 69
			}), JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
			public static FileSharedLink.AccessEnum fromValue(string text)
			{
				// A linear scan over a copy made by values(). That is cheap here because there are
				// only three constants.
				foreach (FileSharedLink.AccessEnum accessEnum in values())
				{
					// The match is exact and case-sensitive, so "Open" or " open" matches nothing.
					// A null text never equals a non-null string.
					if (j.lang.String.instancehelper_equals(j.lang.String.valueOf(accessEnum.value), text))
					{
						return accessEnum;
					}
				}
				// Text that matches no wire value gives null here instead of an exception, so the
				// caller sees a null field.
				return null;
			}

			/// <summary>
			/// Runs once, before the first use of the type. The constants are built first and
			/// allValues last, and moving that last line up would leave nulls in the array.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 131, 98, 118, 118, 246, 61
			})]
			static AccessEnum()
			{
				// Each call fixes three things: the Java name, the ordinal that sets comparison
				// order, and the JSON string. Ordinals 0, 1 and 2 follow declaration order.
				OPEN = new AccessEnum("OPEN", 0, "open");
				COMPANY = new AccessEnum("COMPANY", 1, "company");
				COLLABORATORS = new AccessEnum("COLLABORATORS", 2, "collaborators");
				allValues = createValues();
			}
		}

		/// <summary>
		/// Same shape and wire strings as AccessEnum, but a separate type, so the two cannot be
		/// mixed without converting through their strings.
		/// </summary>
		[Modifiers(Modifiers.Super | Modifiers.Enum | Modifiers.Final | Modifiers.Public), InnerClass(null, Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum), Signature("Ljava/lang/Enum<Lch/talrinex/core/box/io/swagger/client/model/FileSharedLink$EffectiveAccessEnum;>;"), Serializable]
		public sealed class EffectiveAccessEnum : j.lang.Enum
		{
			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.EffectiveAccessEnum OPEN;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.EffectiveAccessEnum COMPANY;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static readonly FileSharedLink.EffectiveAccessEnum COLLABORATORS;

			private string value;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Private | Modifiers.Static)]
			private static readonly FileSharedLink.EffectiveAccessEnum[] allValues;

			/// <summary>
			/// Hands out a copy, so the private allValues array cannot be changed from outside.
			/// </summary>
			[LineNumberTable((ushort)79)]
			public static FileSharedLink.EffectiveAccessEnum[] values()
			{
				return (FileSharedLink.EffectiveAccessEnum[])allValues.Clone();
			}

			[LineNumberTable(new byte[]
			{
				159, 121, 130, 107, 104
			})]
			[Signature("(Ljava/lang/String;)V")]
			private EffectiveAccessEnum(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Depends on the three constants being assigned before it runs, which the static
			/// constructor below makes sure of.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable((ushort)79)]
			private static FileSharedLink.EffectiveAccessEnum[] createValues()
			{
				return new FileSharedLink.EffectiveAccessEnum[]
				{
					OPEN,
					COMPANY,
					COLLABORATORS
				};
			}

			[LineNumberTable((ushort)79)]
			public static FileSharedLink.EffectiveAccessEnum valueOf(string name)
			{
				return (FileSharedLink.EffectiveAccessEnum)j.lang.Enum.valueOf(ClassLiteral<FileSharedLink.EffectiveAccessEnum>.Value, name);
			}

			[LineNumberTable((ushort)91)]
			[JsonValueAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
			public string getValue()
			{
				return value;
			}

			[LineNumberTable((ushort)96)]
			public override string toString()
			{
				return j.lang.String.valueOf(value);
			}

			/// <summary>
			/// Case-sensitive reverse lookup from JSON text. Text with no matching wire string
			/// gives null.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 117, 66, 119, 119, 3, 234, 69
			}), JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
			public static FileSharedLink.EffectiveAccessEnum fromValue(string text)
			{
				foreach (FileSharedLink.EffectiveAccessEnum effectiveAccessEnum in values())
				{
					if (j.lang.String.instancehelper_equals(j.lang.String.valueOf(effectiveAccessEnum.value), text))
					{
						return effectiveAccessEnum;
					}
				}
				return null;
			}

			/// <summary>
			/// Assigns the constants, and only then builds allValues from them, in the same order
			/// as the AccessEnum setup.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 122, 66, 118, 118, 246, 61
			})]
			static EffectiveAccessEnum()
			{
				OPEN = new EffectiveAccessEnum("OPEN", 0, "open");
				COMPANY = new EffectiveAccessEnum("COMPANY", 1, "company");
				COLLABORATORS = new EffectiveAccessEnum("COLLABORATORS", 2, "collaborators");
				allValues = createValues();
			}
		}

		/// <summary>
		/// Permission enum with two constants whose wire strings have a "can_" prefix. valueOf
		/// takes "DOWNLOAD", and fromValue takes "can_download".
		/// </summary>
		[Signature("Ljava/lang/Enum<Lch/talrinex/core/box/io/swagger/client/model/FileSharedLink$EffectivePermissionEnum;>;"), InnerClass(null, Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum), Modifiers(Modifiers.Super | Modifiers.Enum | Modifiers.Final | Modifiers.Public), Serializable]
		public sealed class EffectivePermissionEnum : j.lang.Enum
		{
			[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
			public static readonly FileSharedLink.EffectivePermissionEnum DOWNLOAD;

			[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
			public static readonly FileSharedLink.EffectivePermissionEnum PREVIEW;

			private string value;

			[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final | Modifiers.Private)]
			private static readonly FileSharedLink.EffectivePermissionEnum[] allValues;

			/// <summary>
			/// Returns a fresh two-element copy each time it is called.
			/// </summary>
			[LineNumberTable((ushort)114)]
			public static FileSharedLink.EffectivePermissionEnum[] values()
			{
				return (FileSharedLink.EffectivePermissionEnum[])allValues.Clone();
			}

			[Signature("(Ljava/lang/String;)V")]
			[LineNumberTable(new byte[]
			{
				159, 112, 66, 107, 104
			})]
			private EffectivePermissionEnum(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
				GC.KeepAlive(this);
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable((ushort)114)]
			private static FileSharedLink.EffectivePermissionEnum[] createValues()
			{
				return new FileSharedLink.EffectivePermissionEnum[]
				{
					DOWNLOAD,
					PREVIEW
				};
			}

			/// <summary>
			/// Matches Java constant names only. Passing a wire string such as "can_preview" throws
			/// instead of returning PREVIEW.
			/// </summary>
			[LineNumberTable((ushort)114)]
			public static FileSharedLink.EffectivePermissionEnum valueOf(string name)
			{
				return (FileSharedLink.EffectivePermissionEnum)j.lang.Enum.valueOf(ClassLiteral<FileSharedLink.EffectivePermissionEnum>.Value, name);
			}

			[LineNumberTable((ushort)125)]
			[JsonValueAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
			public string getValue()
			{
				return value;
			}

			[LineNumberTable((ushort)130)]
			public override string toString()
			{
				return j.lang.String.valueOf(value);
			}

			/// <summary>
			/// For example, fromValue("can_preview") returns PREVIEW, while fromValue("PREVIEW")
			/// returns null because it is compared against wire strings only.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 109, 130, 119, 119, 3, 234, 69
			}), JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
			public static FileSharedLink.EffectivePermissionEnum fromValue(string text)
			{
				foreach (FileSharedLink.EffectivePermissionEnum effectivePermissionEnum in values())
				{
					if (j.lang.String.instancehelper_equals(j.lang.String.valueOf(effectivePermissionEnum.value), text))
					{
						return effectivePermissionEnum;
					}
				}
				return null;
			}

			/// <summary>
			/// Builds DOWNLOAD with ordinal 0 and PREVIEW with ordinal 1, and then allValues. That
			/// order must hold for values() and fromValue to see both constants.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				159, 114, 162, 118, 22
			})]
			static EffectivePermissionEnum()
			{
				DOWNLOAD = new EffectivePermissionEnum("DOWNLOAD", 0, "can_download");
				PREVIEW = new EffectivePermissionEnum("PREVIEW", 1, "can_preview");
				allValues = createValues();
			}
		}
	}
}
