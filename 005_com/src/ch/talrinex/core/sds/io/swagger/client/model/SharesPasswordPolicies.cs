/*
 * Describes the password rules for shares: a nested character-rule object, a minimum length, three
 * reject flags, and the time and user of the last change. Jackson maps each private field to the
 * JSON key named in its JsonProperty attribute. Every field is a nullable reference, so a missing
 * key leaves null instead of a default such as 0 or false. Each field has a fluent method that
 * stores the value and returns this, a getter and a void setter. equals, hashCode and toString
 * each walk all seven fields in the same declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Debug = System.Diagnostics.Debug;
using StackTrace = System.Diagnostics.StackTrace;
using StackFrame = System.Diagnostics.StackFrame;
using java.lang;
namespace ch.talrinex.core.sds.io.swagger.client.model
{
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Shares password policies"})]
	public class SharesPasswordPolicies : global::java.lang.Object
	{
		public SharesPasswordPolicies()
		{
			// Every field starts null, meaning not provided, so callers reading them must handle
			// null; for example, calling intValue on a null minLength would fail.
			characterRules_ = null;
			minLength_ = null;
			rejectDictionaryWords_ = null;
			rejectUserInfo_ = null;
			rejectKeyboardPatterns_ = null;
			updatedAt_ = null;
			updatedBy_ = null;
		}

		private string toIndentedString(object o)
		{
			// Shifts each line of a nested object's text four spaces right, so the multi-line
			// CharacterRules or BasicUserInfo output lines up under its label; null prints as
			// null.
			return (o != null) ? global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ") : "null";
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "characterRules"})]
		private ch.talrinex.core.sds.io.swagger.client.model.CharacterRules characterRules_;

		// The fluent form stores the reference as given, not a copy, and returns this so calls
		// chain, for example new
		// SharesPasswordPolicies().minLength(Integer.valueOf(8)).rejectUserInfo(Boolean.TRUE).
		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies characterRules(global::ch.talrinex.core.sds.io.swagger.client.model.CharacterRules characterRules)
		{
			characterRules_ = characterRules;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""})]
		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.CharacterRules getCharacterRules()
		{
			return characterRules_;
		}

		public virtual void setCharacterRules(global::ch.talrinex.core.sds.io.swagger.client.model.CharacterRules characterRules)
		{
			characterRules_ = characterRules;
		}

		// Boxed Integer, so an unset length (null) is distinct from a length of 0.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minLength"})]
		private global::java.lang.Integer minLength_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies minLength(global::java.lang.Integer minLength)
		{
			minLength_ = minLength;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Minimum number of characters a password must contain"})]
		public virtual global::java.lang.Integer getMinLength()
		{
			return minLength_;
		}

		public virtual void setMinLength(global::java.lang.Integer minLength)
		{
			// There is no range check: any Integer, including a negative value or null, is stored
			// as is.
			minLength_ = minLength;
		}

		// The Boolean wrapper gives three states: TRUE, FALSE, or null when the server sent
		// nothing; the same holds for rejectUserInfo_ and rejectKeyboardPatterns_.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rejectDictionaryWords"})]
		private global::java.lang.Boolean rejectDictionaryWords_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies rejectDictionaryWords(global::java.lang.Boolean rejectDictionaryWords)
		{
			rejectDictionaryWords_ = rejectDictionaryWords;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Determines whether a password must NOT contain word(s) from a dictionary"})]
		public virtual global::java.lang.Boolean isRejectDictionaryWords()
		{
			return rejectDictionaryWords_;
		}

		public virtual void setRejectDictionaryWords(global::java.lang.Boolean rejectDictionaryWords)
		{
			rejectDictionaryWords_ = rejectDictionaryWords;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rejectUserInfo"})]
		private global::java.lang.Boolean rejectUserInfo_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies rejectUserInfo(global::java.lang.Boolean rejectUserInfo)
		{
			rejectUserInfo_ = rejectUserInfo;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Determines whether a password must NOT contain user info (first name, last name, email, user name)"})]
		public virtual global::java.lang.Boolean isRejectUserInfo()
		{
			return rejectUserInfo_;
		}

		public virtual void setRejectUserInfo(global::java.lang.Boolean rejectUserInfo)
		{
			rejectUserInfo_ = rejectUserInfo;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rejectKeyboardPatterns"})]
		private global::java.lang.Boolean rejectKeyboardPatterns_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies rejectKeyboardPatterns(global::java.lang.Boolean rejectKeyboardPatterns)
		{
			rejectKeyboardPatterns_ = rejectKeyboardPatterns;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Determines whether a password must NOT contain keyboard patterns (e.g. `qwertz`, `asdf`)  (min. 4 character pattern)"})]
		public virtual global::java.lang.Boolean isRejectKeyboardPatterns()
		{
			return rejectKeyboardPatterns_;
		}

		public virtual void setRejectKeyboardPatterns(global::java.lang.Boolean rejectKeyboardPatterns)
		{
			rejectKeyboardPatterns_ = rejectKeyboardPatterns;
		}

		// Joda DateTime of the last change; it takes part in equals, so two policies that differ
		// only in this timestamp, or only in its time zone, compare unequal.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "updatedAt"})]
		private global::org.joda.time.DateTime updatedAt_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies updatedAt(global::org.joda.time.DateTime updatedAt)
		{
			updatedAt_ = updatedAt;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Modification date"})]
		public virtual global::org.joda.time.DateTime getUpdatedAt()
		{
			return updatedAt_;
		}

		public virtual void setUpdatedAt(global::org.joda.time.DateTime updatedAt)
		{
			updatedAt_ = updatedAt;
		}

		// Only the reference is held; equals and hashCode delegate to BasicUserInfo's own
		// implementations.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "updatedBy"})]
		private ch.talrinex.core.sds.io.swagger.client.model.BasicUserInfo updatedBy_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies updatedBy(global::ch.talrinex.core.sds.io.swagger.client.model.BasicUserInfo updatedBy)
		{
			updatedBy_ = updatedBy;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""})]
		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.BasicUserInfo getUpdatedBy()
		{
			// Returns the stored object itself, so changes made through it show up in this
			// policy's equals, hashCode and toString.
			return updatedBy_;
		}

		public virtual void setUpdatedBy(global::ch.talrinex.core.sds.io.swagger.client.model.BasicUserInfo updatedBy)
		{
			updatedBy_ = updatedBy;
		}

		public override bool equals(object o)
		{
			if (this == o)
			{
				return (byte)1 != 0;
			}
			// Exact runtime type check: null, another class or a subclass instance yields false
			// before any cast.
			if ((global::System.Object)(object)o == null || (!object.ReferenceEquals(this.GetType(), o.GetType())))
			{
				return (byte)0 != 0;
			}
			global::ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies other = (ch.talrinex.core.sds.io.swagger.client.model.SharesPasswordPolicies) o;
			// Compares fields pairwise in declaration order and stops at the first mismatch;
			// Objects.equals treats two nulls as equal, so two freshly built instances compare
			// equal.
			return (java.util.Objects.equals((object) characterRules_, (object) other.characterRules_) && java.util.Objects.equals((object) minLength_, (object) other.minLength_) && java.util.Objects.equals((object) rejectDictionaryWords_, (object) other.rejectDictionaryWords_) && java.util.Objects.equals((object) rejectUserInfo_, (object) other.rejectUserInfo_) && java.util.Objects.equals((object) rejectKeyboardPatterns_, (object) other.rejectKeyboardPatterns_) && java.util.Objects.equals((object) updatedAt_, (object) other.updatedAt_) && java.util.Objects.equals((object) updatedBy_, (object) other.updatedBy_));
		}

		public override int hashCode()
		{
			// Hashes the seven fields in the same order as equals. The order matters, since
			// swapping two entries changes the result. Any field added to equals must be added
			// here too, so that equal objects keep hashing equally.
			return java.util.Objects.hash(new object[]{ characterRules_, minLength_, rejectDictionaryWords_, rejectUserInfo_, rejectKeyboardPatterns_, updatedAt_, updatedBy_ });
		}

		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			// Emits a header, one four-space-indented line per field in declaration order, then a
			// closing brace; for example, a policy with only minLength 8 set prints "minLength: 8"
			// and "null" for the other six fields.
			builder.append((java.lang.CharSequence) "class SharesPasswordPolicies {\n");
			builder.append((java.lang.CharSequence) "    characterRules: ").append((java.lang.CharSequence) toIndentedString((object) characterRules_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "    minLength: ").append((java.lang.CharSequence) toIndentedString((object) minLength_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "    rejectDictionaryWords: ").append((java.lang.CharSequence) toIndentedString((object) rejectDictionaryWords_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "    rejectUserInfo: ").append((java.lang.CharSequence) toIndentedString((object) rejectUserInfo_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "    rejectKeyboardPatterns: ").append((java.lang.CharSequence) toIndentedString((object) rejectKeyboardPatterns_)).append((java.lang.CharSequence) "\n");
			// updatedAt prints through DateTime's toString, in ISO-8601 form.
			builder.append((java.lang.CharSequence) "    updatedAt: ").append((java.lang.CharSequence) toIndentedString((object) updatedAt_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "    updatedBy: ").append((java.lang.CharSequence) toIndentedString((object) updatedBy_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "}");
			return builder.toString();
		}
	}
}
