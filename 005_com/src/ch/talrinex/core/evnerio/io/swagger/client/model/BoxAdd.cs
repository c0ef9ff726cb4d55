/*
 * Holds the request body for adding a box: a name, organizer strings, an owners-as-organizers
 * flag, a box variant and a list of Folder objects. Each field is bound by a JsonProperty
 * attribute to the JSON key of the same name. Callers fill it either through chained methods that
 * set a field and return the same instance, or through plain setters, and getters hand back the
 * stored references. equals, hashCode and toString all read the same five fields, and the nested
 * enum converts the variant to and from its JSON string.
 */
using System;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.evnerio.io.swagger.client.model {
public class BoxAdd : java.lang.Object {
	/// <summary>
	/// Marked required in the schema on getName, but nothing here enforces it and it starts as
	/// null, so the caller must set it before use.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "name" })]
	private string _name;
	/// <summary>
	/// Organizer strings. The list stays null until it is set or until addOrganizersItem creates
	/// it, and equals treats null and an empty list as different values.
	/// </summary>
	[Signature("Ljava/util/List<Ljava/lang/String;>;")]
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "organizers" })]
	private java.util.List _organizers;
	/// <summary>
	/// Boxed Boolean, so it has three states: null when never set, true or false.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "addOwnersAsOrganizers" })]
	private java.lang.Boolean _addOwnersAsOrganizers;
	/// <summary>
	/// The only field that does not start as null; the constructor gives it ADVANCED.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "boxVariant" })]
	private BoxAdd.BoxVariantEnum _boxVariant;
	[Signature("Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Folder;>;")]
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "folders" })]
	private java.util.List _folders;
	/// <summary>
	/// Adds four spaces after every line break so that a nested object's multi-line text lines up
	/// under its field label; a null value becomes the text null.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 86, 98, 103, 135 })]
	private string toIndentedString(object o) {
		if (o == null) {
			return "null";
		}
		return java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
	}

	/// <summary>
	/// All fields start null except the variant, which starts as ADVANCED; it can still be set back
	/// to null through boxVariant or setBoxVariant.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 135, 130, 105, 168, 168, 232, 98,
		172
	})]
	public BoxAdd() {
		_name = null;
		_organizers = null;
		_addOwnersAsOrganizers = null;
		_boxVariant = BoxAdd.BoxVariantEnum.ADVANCED;
		_folders = null;
	}

	[LineNumberTable(new byte[] { 159, 123, 130, 104 })]
	public virtual BoxAdd name(string name) {
		_name = name;
		return this;
	}

	[SchemaAttribute(new object[]
	{
		(byte)64, 
		"Lio/swagger/v3/oas/annotations/media/Schema;", 
		"required", 
		true, 
		"description", 
		""
	})]
	[LineNumberTable(88)]
	public virtual string getName() {
		return _name;
	}

	[LineNumberTable(new byte[] { 159, 119, 66, 104 })]
	public virtual void setName(string name) {
		_name = name;
	}

	[LineNumberTable(new byte[] { 159, 118, 66, 104 })]
	[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/BoxAdd;")]
	public virtual BoxAdd organizers(java.util.List organizers) {
		_organizers = organizers;
		return this;
	}

	/// <summary>
	/// Creates an ArrayList on first use, then appends. If a list was passed in through organizers
	/// or setOrganizers, the item goes into that same list object, so the caller sees the change; a
	/// fixed-size or unmodifiable list would make add throw under the java.util.List contract.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 117, 98, 108, 140, 110
	})]
	public virtual BoxAdd addOrganizersItem(string organizersItem) {
		if (_organizers == null) {
			_organizers = new java.util.ArrayList();
		}
		_organizers.add(organizersItem);
		return this;
	}

	/// <summary>
	/// Returns the stored list itself, not a copy, so changes the caller makes show up in this
	/// object and in its equals and hashCode.
	/// </summary>
	[LineNumberTable(114)]
	[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	public virtual java.util.List getOrganizers() {
		return _organizers;
	}

	[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
	[LineNumberTable(new byte[] { 159, 113, 130, 104 })]
	public virtual void setOrganizers(java.util.List organizers) {
		_organizers = organizers;
	}

	[LineNumberTable(new byte[] { 159, 112, 130, 104 })]
	public virtual BoxAdd addOwnersAsOrganizers(java.lang.Boolean addOwnersAsOrganizers) {
		_addOwnersAsOrganizers = addOwnersAsOrganizers;
		return this;
	}

	[LineNumberTable(132)]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	public virtual java.lang.Boolean isAddOwnersAsOrganizers() {
		return _addOwnersAsOrganizers;
	}

	[LineNumberTable(new byte[] { 159, 108, 66, 104 })]
	public virtual void setAddOwnersAsOrganizers(java.lang.Boolean addOwnersAsOrganizers) {
		_addOwnersAsOrganizers = addOwnersAsOrganizers;
	}

	[LineNumberTable(new byte[] { 159, 107, 66, 104 })]
	public virtual BoxAdd boxVariant(BoxAdd.BoxVariantEnum boxVariant) {
		_boxVariant = boxVariant;
		return this;
	}

	[LineNumberTable(150)]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Box Variant. null is simple box." })]
	public virtual BoxAdd.BoxVariantEnum getBoxVariant() {
		return _boxVariant;
	}

	[LineNumberTable(new byte[] { 159, 104, 130, 104 })]
	public virtual void setBoxVariant(BoxAdd.BoxVariantEnum boxVariant) {
		_boxVariant = boxVariant;
	}

	[LineNumberTable(new byte[] { 159, 103, 130, 104 })]
	[Signature("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Folder;>;)Lch/talrinex/core/evnerio/io/swagger/client/model/BoxAdd;")]
	public virtual BoxAdd folders(java.util.List folders) {
		_folders = folders;
		return this;
	}

	/// <summary>
	/// Creates the list lazily in the same way as addOrganizersItem; the same Folder can be added
	/// twice, because an ArrayList keeps duplicates.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 102, 162, 108, 140, 110
	})]
	public virtual BoxAdd addFoldersItem(Folder foldersItem) {
		if (_folders == null) {
			_folders = new java.util.ArrayList();
		}
		_folders.add(foldersItem);
		return this;
	}

	[LineNumberTable(176)]
	[Signature("()Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Folder;>;")]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	public virtual java.util.List getFolders() {
		return _folders;
	}

	[LineNumberTable(new byte[] { 159, 97, 66, 104 })]
	[Signature("(Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Folder;>;)V")]
	public virtual void setFolders(java.util.List folders) {
		_folders = folders;
	}

	/// <summary>
	/// Requires the exact same runtime class, so a subclass instance never equals a BoxAdd even
	/// when the fields match. Lists compare element by element in order, so [a, b] and [b, a]
	/// differ, and two null fields count as equal.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 96, 130, 104, 131, 120, 131, 104,
		127, 4, 119, 119, 119, 242, 60
	})]
	public override bool equals(object o) {
		if ((object)this == o) {
			return true;
		}
		if (o == null || (object)this.GetType() != (object)o.GetType()) {
			return false;
		}
		BoxAdd that = (BoxAdd)o;
		return java.util.Objects.equals(_name, that._name) && java.util.Objects.equals(_organizers, that._organizers) && java.util.Objects.equals(_addOwnersAsOrganizers, that._addOwnersAsOrganizers) && java.util.Objects.equals(_boxVariant, that._boxVariant) && java.util.Objects.equals(_folders, that._folders);
	}

	/// <summary>
	/// Hashes the same five fields that equals compares, so equal objects get equal hashes; a field
	/// added to one method must be added to the other.
	/// </summary>
	[LineNumberTable(202)]
	public override int hashCode() {
		return java.util.Objects.hash(new object[] { _name, _organizers, _addOwnersAsOrganizers, _boxVariant, _folders });
	}

	/// <summary>
	/// Produces one line per field at a four-space indent. Null fields print as null, and nested
	/// values such as folders keep their own line breaks, shifted right by toIndentedString.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 90, 66, 103, 141, 127, 9, 127,
		9, 127, 9, 127, 9, 127, 9, 109
	})]
	public override string toString() {
		java.lang.StringBuilder sb = new java.lang.StringBuilder();
		sb.append("class BoxAdd {\n");
		sb.append("    name: ").append(toIndentedString(_name)).append("\n");
		sb.append("    organizers: ").append(toIndentedString(_organizers)).append("\n");
		sb.append("    addOwnersAsOrganizers: ").append(toIndentedString(_addOwnersAsOrganizers)).append("\n");
		sb.append("    boxVariant: ").append(toIndentedString(_boxVariant)).append("\n");
		sb.append("    folders: ").append(toIndentedString(_folders)).append("\n");
		sb.append("}");
		return sb.toString();
	}

	/// <summary>
	/// Closed set of two variants, each carrying a constant name, an ordinal and a separate JSON
	/// string.
	/// </summary>
	[Serializable]
	[InnerClass(null, Modifiers.Final | Modifiers.Public | Modifiers.Static | Modifiers.Enum)]
	[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lch/talrinex/core/evnerio/io/swagger/client/model/BoxAdd$BoxVariantEnum;>;")]
	public sealed class BoxVariantEnum : java.lang.Enum {
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static readonly BoxAdd.BoxVariantEnum ADVANCED;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static readonly BoxAdd.BoxVariantEnum ADVANCED_PER_USE;
		/// <summary>
		/// JSON string for the constant, for example advanced-per-use for ADVANCED_PER_USE.
		/// getValue and toString return this string, not the constant name.
		/// </summary>
		private string value;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static readonly BoxAdd.BoxVariantEnum[] allValues;

		/// <summary>
		/// Returns a clone so callers cannot overwrite or reorder the shared allValues array.
		/// </summary>
		[LineNumberTable(43)]
		public static BoxAdd.BoxVariantEnum[] values() {
			return (BoxAdd.BoxVariantEnum[])allValues.Clone();
		}

		[LineNumberTable(new byte[] { 159, 130, 98, 107, 104 })]
		[Signature("(Ljava/lang/String;)V")]
		private BoxVariantEnum(string name, int ordinal, string value) : base(name, ordinal) {
			this.value = value;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(43)]
		private static BoxAdd.BoxVariantEnum[] createValues() {
			return new BoxAdd.BoxVariantEnum[]
			{
				ADVANCED,
				ADVANCED_PER_USE
			};
		}

		/// <summary>
		/// Looks up by constant name, such as ADVANCED_PER_USE, not by JSON string; an unknown name
		/// makes java.lang.Enum.valueOf throw IllegalArgumentException.
		/// </summary>
		[LineNumberTable(43)]
		public static BoxAdd.BoxVariantEnum valueOf(string name) {
			return (BoxAdd.BoxVariantEnum)java.lang.Enum.valueOf((java.lang.Class)(object)IKVM.Runtime.ClassLiteral<BoxAdd.BoxVariantEnum>.Value, name);
		}

		/// <summary>
		/// Marked as the JSON value, so Jackson writes advanced rather than ADVANCED.
		/// </summary>
		[LineNumberTable(54)]
		[JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
		public string getValue() {
			return value;
		}

		[LineNumberTable(59)]
		public override string toString() {
			return java.lang.String.valueOf(value);
		}

		/// <summary>
		/// Jackson calls this when reading JSON. It walks values() in ordinal order and returns the
		/// constant whose value matches input exactly, with case counting. An input such as
		/// Advanced-Per-Use, any unknown string, or null returns null instead of throwing.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 127, 162, 119, 114, 3, 234, 69
		})]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public static BoxAdd.BoxVariantEnum fromValue(string input) {
			foreach (BoxAdd.BoxVariantEnum candidate in values()) {
				if (java.lang.String.instancehelper_equals(candidate.value, input)) {
					return candidate;
				}
			}
			return null;
		}

		/// <summary>
		/// allValues is built only after both constants are assigned; building it first would fill
		/// the array with nulls.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 131, 66, 118, 22
		})]
		static BoxVariantEnum() {
			ADVANCED = new BoxAdd.BoxVariantEnum("ADVANCED", 0, "advanced");
			ADVANCED_PER_USE = new BoxAdd.BoxVariantEnum("ADVANCED_PER_USE", 1, "advanced-per-use");
			allValues = createValues();
		}

		/// <summary>
		/// Numeric mirror of the constants, with numbers equal to their ordinals 0 and 1; a new
		/// constant needs a matching entry here.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum : int {
			ADVANCED = 0,
			ADVANCED_PER_USE = 1
		}
	}
}
}
