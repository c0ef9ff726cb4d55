/*
 * Holds a list of S3 tag objects for JSON exchange, with Jackson binding the private list field to
 * the key "items". Callers fill it either fluently, through items or addItemsItem, which return
 * the same instance for chaining, or through setItems. getItems hands back the stored list itself.
 * equals, hashCode and toString all read only that one field, so two instances compare equal
 * exactly when their lists are equal element by element, or both are null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Debug = System.Diagnostics.Debug;
using StackTrace = System.Diagnostics.StackTrace;
using StackFrame = System.Diagnostics.StackFrame;
using System.Collections;
using java.lang;
using System.Collections.Generic;
namespace ch.talrinex.core.sds.io.swagger.client.model
{
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "List of S3 tags"})]
	public class S3TagList : global::java.lang.Object
	{
		public S3TagList()
		{
			items_ = null;
		}

		private string toIndentedString(object o)
		{
			// Indents every line after the first by four more spaces, so a nested object's
			// multi-line toString sits under its label; for example "a\nb" becomes "a\n    b", and
			// null prints as the word null.
			return (o != null) ? global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ") : "null";
		}

		[global::IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/S3Tag;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "items"})]
		private java.util.List items_;

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/S3Tag;>;)Lch/talrinex/core/sds/io/swagger/client/model/S3TagList;")]
		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.S3TagList items(global::java.util.List items)
		{
			items_ = items;
			return this;
		}

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.S3TagList addItemsItem(global::ch.talrinex.core.sds.io.swagger.client.model.S3Tag itemsItem)
		{
			// The list starts null, so the first add creates an ArrayList; when a list was given
			// through items or setItems, the tag is appended to that caller's own list object.
			if (items_ == null)
			{
				items_ = (new global::java.util.ArrayList());
			}
			
			items_.add((global::java.lang.Object) itemsItem);
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "List of configured S3 tags"})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/S3Tag;>;")]
		public virtual global::java.util.List getItems()
		{
			return items_;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/S3Tag;>;)V")]
		public virtual void setItems(global::java.util.List items)
		{
			items_ = items;
		}

		public override bool equals(object o)
		{
			if (this == o)
			{
				return (byte)1 != 0;
			}
			// Requires an exact runtime type match, so an instance of a subclass is never equal to
			// a plain S3TagList.
			if ((global::System.Object)(object)o == null || (!object.ReferenceEquals(this.GetType(), o.GetType())))
			{
				return (byte)0 != 0;
			}
			global::ch.talrinex.core.sds.io.swagger.client.model.S3TagList other = (ch.talrinex.core.sds.io.swagger.client.model.S3TagList) o;
			return java.util.Objects.equals((object) items_, (object) other.items_);
		}

		public override int hashCode()
		{
			// Objects.hash over one element gives 31 plus the list's hash, so an instance with no
			// list hashes to 31.
			return java.util.Objects.hash(new object[]{ items_ });
		}

		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append((java.lang.CharSequence) "class S3TagList {\n");
			builder.append((java.lang.CharSequence) "    items: ").append((java.lang.CharSequence) toIndentedString((object) items_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "}");
			return builder.toString();
		}
	}
}
