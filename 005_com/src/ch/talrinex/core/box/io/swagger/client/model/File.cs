/*
 * Holds the metadata of one file as returned by a remote file API and maps it to and from JSON
 * through Jackson, with each private field bound to one snake_case JSON key. Callers fill an
 * instance either with the fluent methods, which assign a field and return the same object so
 * calls can be chained, or with the void setters; each getter reads the same field back. equals,
 * hashCode and toString all walk the same 23 fields in the same order, and toString uses
 * toIndentedString so nested objects print indented. The two nested enum classes turn the
 * lowercase wire strings for type and item_status into constants and back.
 */
namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// A mutable value object: every field starts null, nothing is validated on assignment, and
	/// null stands for "absent from the JSON" on both read and write. Two instances are equal only
	/// when all 23 fields match, so a change to any field changes equality and the hash code.
	/// </summary>
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "A standard representation of a file, as returned from any file API endpoints by default"
	})]
	public class File : java.lang.Object
	{
		// Bound to the JSON key "id" and kept as a string, so an id is compared by exact text in
		// equals, never numerically.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id"
		})]
		private string idValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "etag"
		})]
		private string etagValue;

		// Holds a TypeEnum constant; Jackson reads it through TypeEnum.fromValue and writes it
		// through TypeEnum.getValue, so the JSON carries "file" rather than the constant name
		// "FILE".
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type"
		})]
		private global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum typeValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "description"
		})]
		private string descriptionValue;

		// A boxed Long, so a missing "size" stays null and is told apart from a real size of 0; 64
		// bits cover byte counts beyond the int range.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "size"
		})]
		private java.lang.Long sizeValue;

		// Joda-Time DateTime values are immutable, so sharing one instance between this field and
		// the caller cannot change the stored time; the same holds for every other DateTime field
		// here.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "created_at"
		})]
		private org.joda.time.DateTime createdAtValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "modified_at"
		})]
		private org.joda.time.DateTime modifiedAtValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "trashed_at"
		})]
		private org.joda.time.DateTime trashedAtValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "purged_at"
		})]
		private org.joda.time.DateTime purgedAtValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "content_created_at"
		})]
		private org.joda.time.DateTime contentCreatedAtValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "content_modified_at"
		})]
		private org.joda.time.DateTime contentModifiedAtValue;

		// A nested object stored by reference; its own equals, hashCode and toString are used when
		// this File is compared, hashed or printed.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shared_link"
		})]
		private global::ch.talrinex.core.box.io.swagger.client.model.FileSharedLink sharedLinkValue;

		// The enclosing folder, also a nested model object; a null parent makes equals treat it as
		// matching only another null parent.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "parent"
		})]
		private global::ch.talrinex.core.box.io.swagger.client.model.Folder parentValue;

		// Holds one of the three ItemStatusEnum constants, or null when "item_status" was missing
		// or carried a string that ItemStatusEnum.fromValue does not know.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "item_status"
		})]
		private global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum itemStatusValue;

		// Kept as a string even though its content is numeric, so any ordering comparison must
		// parse it first; equals only checks exact text.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "sequence_id"
		})]
		private string sequenceIdValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "name"
		})]
		private string nameValue;

		// Stored exactly as received; equals compares it case-sensitively, so the same digest in
		// upper and lower case counts as different.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "sha1"
		})]
		private string sha1Value;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file_version"
		})]
		private global::ch.talrinex.core.box.io.swagger.client.model.FileVersion fileVersionValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version_number"
		})]
		private string versionNumberValue;

		// A boxed Integer so that an absent "comment_count" stays null instead of turning into 0.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "comment_count"
		})]
		private java.lang.Integer commentCountValue;

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "extension"
		})]
		private string extensionValue;

		// A boxed Boolean with three states (true, false, null); its getter is named isIsPackage,
		// which matters to anything that looks accessors up by name.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "is_package"
		})]
		private java.lang.Boolean isPackageValue;

		// Bound to "expires_at"; null when the JSON carries no expiry.
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "expires_at"
		})]
		private org.joda.time.DateTime expiresAtValue;

		// Renders a field value for toString: null becomes the text "null", otherwise the value's
		// own toString is taken and every newline in it gets four spaces after it, so a nested
		// object's lines sit one level deeper under its field label. Example: "class Folder {\n
		// id: 1\n}" becomes "class Folder {\n        id: 1\n    }", which toString then places
		// after "    parent: ".
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 235, 130, 103, 
			135
		})]
		private string toIndentedString(object o)
		{
			// This check is needed because the value's toString is called on the next step and
			// cannot be reached through a null reference.
			if (o == null)
			{
				return "null";
			}
			string rendered = java.lang.Object.instancehelper_toString(o);
			// Only "\n" is matched, so a "\r\n" line break keeps its "\r" before the inserted
			// spaces; the first line gets no indent here because toString already wrote the label
			// before it.
			return rendered.Replace("\n", "\n    ");
		}

		// Sets each of the 23 fields to null, the same state the runtime default would give, so
		// two freshly built instances are equal and have the same hash code.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 135, 130, 105, 168, 232, 97, 168,
			168, 168, 168, 168, 168, 168, 168, 168,
			168, 232, 99, 168, 168, 168, 168, 168,
			168, 168, 168, 168
		})]
		public File()
		{
			idValue = null;
			etagValue = null;
			typeValue = null;
			descriptionValue = null;
			sizeValue = null;
			createdAtValue = null;
			modifiedAtValue = null;
			trashedAtValue = null;
			purgedAtValue = null;
			contentCreatedAtValue = null;
			contentModifiedAtValue = null;
			sharedLinkValue = null;
			parentValue = null;
			itemStatusValue = null;
			sequenceIdValue = null;
			nameValue = null;
			sha1Value = null;
			fileVersionValue = null;
			versionNumberValue = null;
			commentCountValue = null;
			extensionValue = null;
			isPackageValue = null;
			expiresAtValue = null;
		}

		// Fluent setter: assigns the field and returns this same instance, so calls chain, e.g.
		// new File().id("12345").name("Contract.pdf") yields one object with both fields set; null
		// is accepted and clears the field.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 102, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File id(string id)
		{
			idValue = id;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "12345", "description", "The unique identifier that represent a file.  The ID for any file can be determined by visiting a file in the web application and copying the ID from the URL. For example, for the URL `https://_*.app.box.com/files/123` the `file_id` is `123`."
	})]
		[IKVM.Attributes.LineNumberTable(173)]
		public virtual string getId()
		{
			return idValue;
		}

		// Writes the same field as the fluent id method; the two differ only in returning void
		// instead of this.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 98, 98, 104
		})]
		public virtual void setId(string id)
		{
			idValue = id;
		}

		// Fluent setter for the etag; the value is kept as opaque text and never parsed.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 97, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File etag(string etag)
		{
			etagValue = etag;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "The HTTP `etag` of this file. This can be used within some API endpoints in the `If-Match` and `If-None-Match` headers to only perform changes on the file if (no) changes have happened."
	})]
		[IKVM.Attributes.LineNumberTable(191)]
		public virtual string getEtag()
		{
			return etagValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 94, 162, 104
		})]
		public virtual void setEtag(string etag)
		{
			etagValue = etag;
		}

		// Accepts any TypeEnum constant or null; there is only one constant, FILE, so a non-null
		// value is always FILE.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 93, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File type(File.TypeEnum type)
		{
			typeValue = type;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "file", "description", "`file`"
	})]
		[IKVM.Attributes.LineNumberTable(209)]
		public virtual File.TypeEnum getType()
		{
			return typeValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 89, 98, 104
		})]
		public virtual void setType(File.TypeEnum type)
		{
			typeValue = type;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 88, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File description(string description)
		{
			descriptionValue = description;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(227)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "Contract for Q1 renewal", "description", "The optional description of this file"
	})]
		public virtual string getDescription()
		{
			return descriptionValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 85, 162, 104
		})]
		public virtual void setDescription(string description)
		{
			descriptionValue = description;
		}

		// Stores the boxed Long as given; a negative number is not rejected.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 84, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File size(java.lang.Long size)
		{
			sizeValue = size;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "629644", "description", "The file size in bytes. Be careful parsing this integer as it can get very large and cause an integer overflow."
	})]
		[IKVM.Attributes.LineNumberTable(245)]
		public virtual java.lang.Long getSize()
		{
			return sizeValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 80, 98, 104
		})]
		public virtual void setSize(java.lang.Long size)
		{
			sizeValue = size;
		}

		// Fluent setter for the creation time; like the other DateTime setters it stores the
		// reference it is given.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 79, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File createdAt(org.joda.time.DateTime createdAt)
		{
			createdAtValue = createdAt;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The date and time when the file was created on Box."
	})]
		[IKVM.Attributes.LineNumberTable(263)]
		public virtual org.joda.time.DateTime getCreatedAt()
		{
			return createdAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 76, 162, 104
		})]
		public virtual void setCreatedAt(org.joda.time.DateTime createdAt)
		{
			createdAtValue = createdAt;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 75, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File modifiedAt(org.joda.time.DateTime modifiedAt)
		{
			modifiedAtValue = modifiedAt;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(281)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The date and time when the file was last updated on Box."
	})]
		public virtual org.joda.time.DateTime getModifiedAt()
		{
			return modifiedAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 71, 98, 104
		})]
		public virtual void setModifiedAt(org.joda.time.DateTime modifiedAt)
		{
			modifiedAtValue = modifiedAt;
		}

		// The trash time and purge time are independent fields; nothing here keeps them consistent
		// with each other or with itemStatus.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 70, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File trashedAt(org.joda.time.DateTime trashedAt)
		{
			trashedAtValue = trashedAt;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(299)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The time at which this file was put in the trash."
	})]
		public virtual org.joda.time.DateTime getTrashedAt()
		{
			return trashedAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 67, 162, 104
		})]
		public virtual void setTrashedAt(org.joda.time.DateTime trashedAt)
		{
			trashedAtValue = trashedAt;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 66, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File purgedAt(org.joda.time.DateTime purgedAt)
		{
			purgedAtValue = purgedAt;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(317)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The time at which this file is expected to be purged from the trash."
	})]
		public virtual org.joda.time.DateTime getPurgedAt()
		{
			return purgedAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 62, 98, 104
		})]
		public virtual void setPurgedAt(org.joda.time.DateTime purgedAt)
		{
			purgedAtValue = purgedAt;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 61, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File contentCreatedAt(org.joda.time.DateTime contentCreatedAt)
		{
			contentCreatedAtValue = contentCreatedAt;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The date and time at which this file was originally created, which might be before it was uploaded to Box."
	})]
		[IKVM.Attributes.LineNumberTable(335)]
		public virtual org.joda.time.DateTime getContentCreatedAt()
		{
			return contentCreatedAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 58, 162, 104
		})]
		public virtual void setContentCreatedAt(org.joda.time.DateTime contentCreatedAt)
		{
			contentCreatedAtValue = contentCreatedAt;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 57, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File contentModifiedAt(org.joda.time.DateTime contentModifiedAt)
		{
			contentModifiedAtValue = contentModifiedAt;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "The date and time at which this file was last updated, which might be before it was uploaded to Box."
	})]
		[IKVM.Attributes.LineNumberTable(353)]
		public virtual org.joda.time.DateTime getContentModifiedAt()
		{
			return contentModifiedAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 53, 98, 104
		})]
		public virtual void setContentModifiedAt(org.joda.time.DateTime contentModifiedAt)
		{
			contentModifiedAtValue = contentModifiedAt;
		}

		// Keeps the passed object by reference, not a copy, so a later change made through that
		// object shows up in this File's equals, hashCode and toString.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 52, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File sharedLink(FileSharedLink sharedLink)
		{
			sharedLinkValue = sharedLink;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(371)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""
	})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.FileSharedLink getSharedLink()
		{
			return sharedLinkValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 49, 162, 104
		})]
		public virtual void setSharedLink(FileSharedLink sharedLink)
		{
			sharedLinkValue = sharedLink;
		}

		// Stores the parent Folder reference as given; no check is made that the folder really
		// contains this file.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 48, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File parent(global::ch.talrinex.core.box.io.swagger.client.model.Folder parent)
		{
			parentValue = parent;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(389)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""
	})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.Folder getParent()
		{
			return parentValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 44, 98, 104
		})]
		public virtual void setParent(global::ch.talrinex.core.box.io.swagger.client.model.Folder parent)
		{
			parentValue = parent;
		}

		// Setting TRASHED here does not fill trashedAt, and setting trashedAt does not change the
		// status; callers keep the two in step themselves.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 43, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File itemStatus(File.ItemStatusEnum itemStatus)
		{
			itemStatusValue = itemStatus;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "active", "description", "Defines if this item has been deleted or not.  * `active` when the item has is not in the trash * `trashed` when the item has been moved to the trash but not deleted * `deleted` when the item has been permanently deleted."
	})]
		[IKVM.Attributes.LineNumberTable(407)]
		public virtual File.ItemStatusEnum getItemStatus()
		{
			return itemStatusValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 40, 162, 104
		})]
		public virtual void setItemStatus(File.ItemStatusEnum itemStatus)
		{
			itemStatusValue = itemStatus;
		}

		// Fluent setter for the sequence id; it takes a string, so a numeric value has to be
		// turned into text by the caller.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 39, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File sequenceId(string sequenceId)
		{
			sequenceIdValue = sequenceId;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(425)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "3", "description", "A numeric identifier that represents the most recent user event that has been applied to this item.  This can be used in combination with the `GET /events`-endpoint to filter out user events that would have occurred before this identifier was read.  An example would be where a Box Drive-like application would fetch an item via the API, and then listen to incoming user events for changes to the item. The application would ignore any user events where the `sequence_id` in the event is smaller than or equal to the `sequence_id` in the originally fetched resource."
	})]
		public virtual string getSequenceId()
		{
			return sequenceIdValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 35, 98, 104
		})]
		public virtual void setSequenceId(string sequenceId)
		{
			sequenceIdValue = sequenceId;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 34, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File name(string name)
		{
			nameValue = name;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(443)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "Contract.pdf", "description", "The name of the file"
	})]
		public virtual string getName()
		{
			return nameValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 31, 162, 104
		})]
		public virtual void setName(string name)
		{
			nameValue = name;
		}

		// Fluent setter for the hash; no length or hex-format check is made.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 30, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File sha1(string sha1)
		{
			sha1Value = sha1;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "85136C79CBF9FE36BB9D05D0639C70C265C18D37", "description", "The SHA1 hash of the file. This can be used to compare the contents of a file on Box with a local file."
	})]
		[IKVM.Attributes.LineNumberTable(461)]
		public virtual string getSha1()
		{
			return sha1Value;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 26, 98, 104
		})]
		public virtual void setSha1(string sha1)
		{
			sha1Value = sha1;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 25, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File fileVersion(global::ch.talrinex.core.box.io.swagger.client.model.FileVersion fileVersion)
		{
			fileVersionValue = fileVersion;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(479)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""
	})]
		public virtual FileVersion getFileVersion()
		{
			return fileVersionValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 22, 162, 104
		})]
		public virtual void setFileVersion(FileVersion fileVersion)
		{
			fileVersionValue = fileVersion;
		}

		// The version number is a string, so "10" and "9" compare by text if ordered without
		// parsing.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 21, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File versionNumber(string versionNumber)
		{
			versionNumberValue = versionNumber;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(497)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "The version number of this file"
	})]
		public virtual string getVersionNumber()
		{
			return versionNumberValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 17, 98, 104
		})]
		public virtual void setVersionNumber(string versionNumber)
		{
			versionNumberValue = versionNumber;
		}

		// Fluent setter taking a boxed Integer; null clears the count rather than setting it to 0.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 16, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File commentCount(java.lang.Integer commentCount)
		{
			commentCountValue = commentCount;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "10", "description", "The number of comments on this file"
	})]
		[IKVM.Attributes.LineNumberTable(515)]
		public virtual java.lang.Integer getCommentCount()
		{
			return commentCountValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 13, 162, 104
		})]
		public virtual void setCommentCount(java.lang.Integer commentCount)
		{
			commentCountValue = commentCount;
		}

		// Fluent setter for the extension; it is stored separately from the name, so changing one
		// does not update the other.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 12, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File extension(string extension)
		{
			extensionValue = extension;
			return this;
		}

		[IKVM.Attributes.LineNumberTable(533)]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "pdf", "description", "Indicates the (optional) file extension for this file. By default, this is set to an empty string."
	})]
		public virtual string getExtension()
		{
			return extensionValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 8, 98, 104
		})]
		public virtual void setExtension(string extension)
		{
			extensionValue = extension;
		}

		// Fluent setter named isPackage; it writes the field, while reading it goes through
		// isIsPackage.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 7, 98, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File isPackage(java.lang.Boolean isPackage)
		{
			isPackageValue = isPackage;
			return this;
		}

		// Returns the boxed value, so unboxing it straight into a bool throws when the field is
		// null.
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "true", "description", "Indicates if the file is a package. Packages are commonly used by Mac Applications and can include iWork files."
	})]
		[IKVM.Attributes.LineNumberTable(551)]
		public virtual java.lang.Boolean isIsPackage()
		{
			return isPackageValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 4, 162, 104
		})]
		public virtual void setIsPackage(java.lang.Boolean isPackage)
		{
			isPackageValue = isPackage;
		}

		// Fluent setter for the expiry time; null means the file has no expiry set.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 3, 162, 104
		})]
		public virtual global::ch.talrinex.core.box.io.swagger.client.model.File expiresAt(org.joda.time.DateTime expiresAt)
		{
			expiresAtValue = expiresAt;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]
	{
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "2012-12-12T10:53:43-08:00", "description", "When the file will automatically be deleted"
	})]
		[IKVM.Attributes.LineNumberTable(569)]
		public virtual org.joda.time.DateTime getExpiresAt()
		{
			return expiresAtValue;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 255, 98, 104
		})]
		public virtual void setExpiresAt(org.joda.time.DateTime expiresAt)
		{
			expiresAtValue = expiresAt;
		}

		// Equality rule: the same reference is equal at once; null or any other runtime type,
		// including a subclass of File, is unequal; otherwise every field is compared with
		// Objects.equals, which treats two nulls as equal and a null against a non-null as
		// unequal. The chain stops at the first field that differs.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 254, 162, 104, 131, 120, 131, 104,
			127, 4, 119, 119, 119, 119, 119, 119,
			119, 119, 119, 119, 119, 119, 119, 119,
			119, 119, 119, 119, 119, 119, 119, 242,
			42
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// GetType is compared exactly, so a File and an instance of a class derived from it
			// are never equal even when all fields match, which keeps the relation symmetric.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			global::ch.talrinex.core.box.io.swagger.client.model.File file = (global::ch.talrinex.core.box.io.swagger.client.model.File)o;
			// Nested fields such as sharedLink, parent and fileVersion are compared through their
			// own equals; enum fields compare by identity, since each constant exists once.
			return (java.util.Objects.equals(idValue, file.idValue) && java.util.Objects.equals(etagValue, file.etagValue) && java.util.Objects.equals(typeValue, file.typeValue) && java.util.Objects.equals(descriptionValue, file.descriptionValue) && java.util.Objects.equals(sizeValue, file.sizeValue) && java.util.Objects.equals(createdAtValue, file.createdAtValue) && java.util.Objects.equals(modifiedAtValue, file.modifiedAtValue) && java.util.Objects.equals(trashedAtValue, file.trashedAtValue) && java.util.Objects.equals(purgedAtValue, file.purgedAtValue) && java.util.Objects.equals(contentCreatedAtValue, file.contentCreatedAtValue) && java.util.Objects.equals(contentModifiedAtValue, file.contentModifiedAtValue) && java.util.Objects.equals(sharedLinkValue, file.sharedLinkValue) && java.util.Objects.equals(parentValue, file.parentValue) && java.util.Objects.equals(itemStatusValue, file.itemStatusValue) && java.util.Objects.equals(sequenceIdValue, file.sequenceIdValue) && java.util.Objects.equals(nameValue, file.nameValue) && java.util.Objects.equals(sha1Value, file.sha1Value) && java.util.Objects.equals(fileVersionValue, file.fileVersionValue) && java.util.Objects.equals(versionNumberValue, file.versionNumberValue) && java.util.Objects.equals(commentCountValue, file.commentCountValue) && java.util.Objects.equals(extensionValue, file.extensionValue) && java.util.Objects.equals(isPackageValue, file.isPackageValue) && java.util.Objects.equals(expiresAtValue, file.expiresAtValue)) ? true : false;
		}

		// Hashes the same 23 fields in the same order as equals checks them, so equal instances
		// always give equal hash codes; Objects.hash counts a null element as 0. The fields are
		// mutable, so changing one after the object is put in a hash-based set or map moves it to
		// another bucket.
		[IKVM.Attributes.LineNumberTable(613)]
		public override int hashCode()
		{
			return java.util.Objects.hash(new object[]
		{
			idValue, etagValue, typeValue, descriptionValue, sizeValue, createdAtValue, modifiedAtValue, trashedAtValue,
			purgedAtValue, contentCreatedAtValue, contentModifiedAtValue, sharedLinkValue, parentValue, itemStatusValue, sequenceIdValue, nameValue,
			sha1Value, fileVersionValue, versionNumberValue, commentCountValue, extensionValue, isPackageValue, expiresAtValue
		});
		}

		// Builds a multi-line text with one "    name: value" line per field, in declaration
		// order, between "class File {" and "}"; each value passes through toIndentedString, so a
		// null shows as "null" and nested objects stay readable.
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 244, 162, 103, 141, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 127, 9, 127,
			9, 127, 9, 127, 9, 109
		})]
		public override string toString()
		{
			// A single builder collects all lines; every append returns the builder, which lets
			// each field line be written as one chain.
			java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
			stringBuilder.append("class File {\n");
			stringBuilder.append("    id: ").append(toIndentedString(idValue)).append("\n");
			stringBuilder.append("    etag: ").append(toIndentedString(etagValue)).append("\n");
			stringBuilder.append("    type: ").append(toIndentedString(typeValue)).append("\n");
			stringBuilder.append("    description: ").append(toIndentedString(descriptionValue)).append("\n");
			stringBuilder.append("    size: ").append(toIndentedString(sizeValue)).append("\n");
			stringBuilder.append("    createdAt: ").append(toIndentedString(createdAtValue)).append("\n");
			stringBuilder.append("    modifiedAt: ").append(toIndentedString(modifiedAtValue)).append("\n");
			stringBuilder.append("    trashedAt: ").append(toIndentedString(trashedAtValue)).append("\n");
			stringBuilder.append("    purgedAt: ").append(toIndentedString(purgedAtValue)).append("\n");
			stringBuilder.append("    contentCreatedAt: ").append(toIndentedString(contentCreatedAtValue)).append("\n");
			stringBuilder.append("    contentModifiedAt: ").append(toIndentedString(contentModifiedAtValue)).append("\n");
			stringBuilder.append("    sharedLink: ").append(toIndentedString(sharedLinkValue)).append("\n");
			stringBuilder.append("    parent: ").append(toIndentedString(parentValue)).append("\n");
			stringBuilder.append("    itemStatus: ").append(toIndentedString(itemStatusValue)).append("\n");
			stringBuilder.append("    sequenceId: ").append(toIndentedString(sequenceIdValue)).append("\n");
			stringBuilder.append("    name: ").append(toIndentedString(nameValue)).append("\n");
			stringBuilder.append("    sha1: ").append(toIndentedString(sha1Value)).append("\n");
			stringBuilder.append("    fileVersion: ").append(toIndentedString(fileVersionValue)).append("\n");
			stringBuilder.append("    versionNumber: ").append(toIndentedString(versionNumberValue)).append("\n");
			stringBuilder.append("    commentCount: ").append(toIndentedString(commentCountValue)).append("\n");
			stringBuilder.append("    extension: ").append(toIndentedString(extensionValue)).append("\n");
			stringBuilder.append("    isPackage: ").append(toIndentedString(isPackageValue)).append("\n");
			stringBuilder.append("    expiresAt: ").append(toIndentedString(expiresAtValue)).append("\n");
			// The closing brace carries no trailing newline, so a File nested in another object's
			// output ends flush with that object's indented text.
			stringBuilder.append("}");
			return stringBuilder.toString();
		}

		// Java-style enum for the "type" field with one constant, FILE, whose wire value is the
		// lowercase "file"; the constant name is used by valueOf and the wire value by fromValue,
		// getValue and toString.
		[System.Serializable]
		public sealed class TypeEnum : java.lang.Enum
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum FILE;

			/// <summary>
			/// The JSON text for this constant; set once in the constructor and never changed.
			/// </summary>
			private string value;

			/// <summary>
			/// The master array of constants, filled once in the static initializer; it is never
			/// handed out directly.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Synthetic)]
			private static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum[] allValues;

			/// <summary>
			/// Returns a fresh copy of the constant array on each call, so a caller who writes into
			/// the result cannot change what later calls or fromValue see.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(40)]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum[] values()
			{
				return (global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum[])allValues.Clone();
			}

			/// <summary>
			/// Passes the constant name and ordinal to the base Enum and keeps the wire value; it
			/// is private, so the only instance is the one built in the static initializer.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 131, 98, 107, 104
			})]
			[IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
			private TypeEnum(string name, int ordinal, string value)
				: base(name, ordinal)
			{
				this.value = value;
			}

			/// <summary>
			/// Collects the constants into an array; it reads the static fields, so it only gives
			/// non-null entries once those fields have been assigned.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(40)]
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Synthetic)]
			private static global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum[] createValues()
			{
				return new global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum[]
				{
					FILE
				};
			}

			/// <summary>
			/// Looks a constant up by its Java name through Enum.valueOf: valueOf("FILE") returns
			/// FILE, while valueOf("file") throws IllegalArgumentException, because the wire value
			/// is not the name.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(40)]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum)java.lang.Enum.valueOf(IKVM.Runtime.ClassLiteral<File.TypeEnum>.Value, name);
			}

			/// <summary>
			/// Marked as the JSON value, so Jackson writes FILE as "file" rather than "FILE".
			/// </summary>
			[IKVM.Attributes.LineNumberTable(50)]
			[com.fasterxml.jackson.annotation.JsonValueAttribute(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;"
			})]
			public string getValue()
			{
				return value;
			}

			/// <summary>
			/// Returns the wire value, not the constant name, so FILE prints as "file" in
			/// File.toString; String.valueOf would give "null" for a null value.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(55)]
			public override string toString()
			{
				return java.lang.String.valueOf(value);
			}

			/// <summary>
			/// Marked as the JSON creator, so Jackson calls it to turn a JSON string into a
			/// constant. It scans the constants in ordinal order and returns the first whose wire
			/// value matches the text exactly and case-sensitively; "file" gives FILE, while
			/// "File", an empty string or null give null instead of an exception.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 128, 162, 119, 119, 3, 234, 69
			})]
			[com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"
			})]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum fromValue(string text)
			{
				// Goes through values(), so each call copies the array; with one constant the cost
				// is small.
				TypeEnum[] constants = values();
				int i = 0;
				int count = constants.Length;
				while (i < count)
				{
					TypeEnum typeEnum = constants[i];
					// The constant's value is passed through String.valueOf before comparing, and
					// the comparison is run on that result, so a null text never raises an error;
					// it simply fails to match.
					if (java.lang.String.instancehelper_equals(java.lang.String.valueOf(typeEnum.value), text))
					{
						return typeEnum;
					}
					i++;
				}
				// Reached when nothing matched; an unknown wire string is turned into null, which
				// leaves the type field empty.
				return null;
			}

			/// <summary>
			/// Order matters here: FILE must be assigned before createValues runs, otherwise the
			/// array would capture a null entry and fromValue would fail on it.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 132, 98, 54
			})]
			static TypeEnum()
			{
				FILE = new global::ch.talrinex.core.box.io.swagger.client.model.File.TypeEnum("FILE", 0, "file");
				allValues = createValues();
			}
		}

		// Java-style enum for the "item_status" field with three constants, ACTIVE, TRASHED and
		// DELETED, each mapped to its lowercase wire string; it works the same way as TypeEnum.
		[System.Serializable]
		public sealed class ItemStatusEnum : java.lang.Enum
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum ACTIVE;

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum TRASHED;

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Enum)]
			public static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum DELETED;

			/// <summary>
			/// The lowercase JSON text for the constant, set once in the constructor.
			/// </summary>
			private string value;

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Final
			| IKVM.Attributes.Modifiers.Synthetic)]
			private static readonly global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum[] allValues;

			/// <summary>
			/// Returns a new copy of the three-element array on each call, so callers cannot
			/// reorder or replace the shared constants.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(103)]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum[] values()
			{
				return (global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum[])allValues.Clone();
			}

			/// <summary>
			/// Private, so only the three instances made in the static initializer exist, and
			/// identity comparison between constants is reliable.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 115, 130, 107, 104
			})]
			[IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
			private ItemStatusEnum(string name, int ordinal, string value)
				: base(name, ordinal)
			{
				this.value = value;
			}

			/// <summary>
			/// Array order ACTIVE, TRASHED, DELETED matches the ordinals 0, 1 and 2 given in the
			/// static initializer, so values()[n].ordinal() equals n.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private
			| IKVM.Attributes.Modifiers.Static
			| IKVM.Attributes.Modifiers.Synthetic)]
			[IKVM.Attributes.LineNumberTable(103)]
			private static global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum[] createValues()
			{
				return new global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum[]
				{
					ACTIVE,
					TRASHED,
					DELETED
				};
			}

			/// <summary>
			/// Matches the Java name, e.g. valueOf("TRASHED") returns TRASHED while
			/// valueOf("trashed") throws IllegalArgumentException; use fromValue for JSON text.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(103)]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum valueOf(string name)
			{
				return (global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum)java.lang.Enum.valueOf(IKVM.Runtime.ClassLiteral<File.ItemStatusEnum>.Value, name);
			}

			/// <summary>
			/// Tells Jackson to write the lowercase wire string, e.g. DELETED is written as
			/// "deleted".
			/// </summary>
			[IKVM.Attributes.LineNumberTable(115)]
			[com.fasterxml.jackson.annotation.JsonValueAttribute(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;"
			})]
			public string getValue()
			{
				return value;
			}

			/// <summary>
			/// Returns the wire value, so File.toString shows "active" rather than "ACTIVE".
			/// </summary>
			[IKVM.Attributes.LineNumberTable(120)]
			public override string toString()
			{
				return java.lang.String.valueOf(value);
			}

			/// <summary>
			/// Jackson's entry point for reading "item_status": the first constant whose wire value
			/// equals the text exactly wins. Example: "trashed" fails against "active", matches at
			/// index 1 and returns TRASHED; "Trashed" matches none of the three and returns null.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 111, 66, 119, 119, 3, 234, 69
			})]
			[com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"
			})]
			public static global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum fromValue(string text)
			{
				// Works on a copied array, so the scan cannot see changes a caller made to an
				// earlier values() result.
				ItemStatusEnum[] constants = values();
				int i = 0;
				int count = constants.Length;
				while (i < count)
				{
					ItemStatusEnum itemStatusEnum = constants[i];
					if (java.lang.String.instancehelper_equals(java.lang.String.valueOf(itemStatusEnum.value), text))
					{
						return itemStatusEnum;
					}
					i++;
				}
				// An unknown or null text yields null instead of an exception, so an unrecognised
				// status leaves itemStatus null after reading.
				return null;
			}

			/// <summary>
			/// Builds the three constants with ordinals 0 to 2 before createValues reads them;
			/// assigning allValues first would fill the array with nulls.
			/// </summary>
			[IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 116, 66, 118, 118, 246, 61
			})]
			static ItemStatusEnum()
			{
				ACTIVE = new global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum("ACTIVE", 0, "active");
				TRASHED = new global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum("TRASHED", 1, "trashed");
				DELETED = new global::ch.talrinex.core.box.io.swagger.client.model.File.ItemStatusEnum("DELETED", 2, "deleted");
				allValues = createValues();
			}
		}
	}
}
