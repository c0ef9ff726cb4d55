/*
 * Holds one page of search results: a total row count plus a list of File items, which Jackson
 * maps to the JSON keys totalRowCount and files. Both fields start as null. The list is either
 * handed in whole through files or setFiles, or built one item at a time through addFilesItem.
 * equals, hashCode and toString all use both fields.
 */
#pragma warning disable 109

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	[global::io.swagger.annotations.ApiModelAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModel;", "description", "Contains a list of PathFiles." })]
	public class SearchFileContents : global::java.lang.Object
	{
		
		// A boxed Integer, so null means the count was not given. Nothing ties this value to the
		// number of items held in the files list; the two are set separately.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalRowCount" })]
		private global::java.lang.Integer totalRowCountValue;
		
		// Declared as a raw java.util.List, and addFilesItem fills it with File items. It stays
		// null until it is set or until addFilesItem runs for the first time.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "files" })]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/File;>;")]
		private global::java.util.List filesValue;
		
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 113, 162, 103, 135 })]
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 134, 66, 105, 168 })]
		public SearchFileContents()
		{
			this.totalRowCountValue = null;
			this.filesValue = null;
		}
		
		// Sets the total and returns this instance so calls can be chained.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 132, 66, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SearchFileContents totalRowCount(global::java.lang.Integer totalRowCount)
		{
			this.totalRowCountValue = totalRowCount;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(50)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Total number of items." })]
		public virtual global::java.lang.Integer getTotalRowCount()
		{
			return this.totalRowCountValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 129, 130, 104 })]
		public virtual void setTotalRowCount(global::java.lang.Integer totalRowCount)
		{
			this.totalRowCountValue = totalRowCount;
		}
		
		// Stores the caller's list itself and makes no copy, so a later addFilesItem adds to that
		// same list object, and the caller sees the new item.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 130, 104 })]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/File;>;)Lch/talrinex/core/storegate/io/swagger/client/model/SearchFileContents;")]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SearchFileContents files(global::java.util.List files)
		{
			this.filesValue = files;
			return this;
		}
		
		// Appends one item and returns this instance for chaining. A null item is passed straight
		// to the list's add method.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 108, 140, 110 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SearchFileContents addFilesItem(global::ch.talrinex.core.storegate.io.swagger.client.model.File filesItem)
		{
			// Creates an empty ArrayList the first time it is needed, so callers can add items
			// without setting up the list first.
			if (this.filesValue == null)
			{
				this.filesValue = (new global::java.util.ArrayList());
			}
			this.filesValue.add(filesItem);
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(76)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The list of items." })]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/File;>;")]
		public virtual global::java.util.List getFiles()
		{
			return this.filesValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 122, 66, 104 })]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/File;>;)V")]
		public virtual void setFiles(global::java.util.List files)
		{
			this.filesValue = files;
		}
		
		// The list is compared through List equality, which checks the elements pair by pair in
		// order, so the same files in a different order make two results unequal.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 121, 130, 104, 131, 120, 131, 104, 127, 4, 50 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			global::ch.talrinex.core.storegate.io.swagger.client.model.SearchFileContents other = (global::ch.talrinex.core.storegate.io.swagger.client.model.SearchFileContents)o;
			return !global::System.Convert.ToBoolean(!global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.totalRowCountValue, other.totalRowCountValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.filesValue, other.filesValue)));
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(99)]
		public override int hashCode()
		{
			// Combines the two fields with Objects.hash, in the same order that equals uses. When
			// both are null, the result is 31 × (31 × 1 + 0) + 0 = 961.
			return global::java.util.Objects.hash(new object[]
			{
				this.totalRowCountValue,
				this.filesValue
			});
		}
		
		// The list's text goes through toIndentedString, so any newlines inside an element's text
		// get four extra spaces and stay inside this block.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 116, 98, 103, 141, 127, 9, 127, 9, 109 })]
		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append("class SearchFileContents {\n");
			builder.append("    totalRowCount: ").append(this.toIndentedString(this.totalRowCountValue)).append("\n");
			builder.append("    files: ").append(this.toIndentedString(this.filesValue)).append("\n");
			builder.append("}");
			return builder.toString();
		}
	}
}
