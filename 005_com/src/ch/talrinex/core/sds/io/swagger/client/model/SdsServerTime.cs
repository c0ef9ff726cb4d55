/*
 * Wraps a single Joda DateTime reported as the server time, which Jackson binds to the JSON key
 * "time". The fluent time method and setTime both store the value, and time returns the instance
 * for chaining. equals, hashCode and toString read only that field.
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
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "DRACOON server time"})]
	public class SdsServerTime : global::java.lang.Object
	{
		public SdsServerTime()
		{
			time_ = null;
		}

		private string toIndentedString(object o)
		{
			return (o != null) ? global::java.lang.String.instancehelper_replace(global::java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ") : "null";
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "time"})]
		private global::org.joda.time.DateTime time_;

		public virtual global::ch.talrinex.core.sds.io.swagger.client.model.SdsServerTime time(global::org.joda.time.DateTime time)
		{
			time_ = time;
			return this;
		}

		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "DRACOON server time"})]
		public virtual global::org.joda.time.DateTime getTime()
		{
			return time_;
		}

		public virtual void setTime(global::org.joda.time.DateTime time)
		{
			time_ = time;
		}

		public override bool equals(object o)
		{
			if (this == o)
			{
				return (byte)1 != 0;
			}
			// Requires the exact same runtime type, so null or any other class, a subclass
			// included, compares unequal.
			if ((global::System.Object)(object)o == null || (!object.ReferenceEquals(this.GetType(), o.GetType())))
			{
				return (byte)0 != 0;
			}
			global::ch.talrinex.core.sds.io.swagger.client.model.SdsServerTime other = (ch.talrinex.core.sds.io.swagger.client.model.SdsServerTime) o;
			// Joda's DateTime equality also compares chronology, so the same instant held in two
			// different time zones makes two otherwise identical objects unequal.
			return java.util.Objects.equals((object) time_, (object) other.time_);
		}

		public override int hashCode()
		{
			// With one field this is 31 plus the DateTime's hash, and it is 31 when no time is
			// set.
			return java.util.Objects.hash(new object[]{ time_ });
		}

		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append((java.lang.CharSequence) "class SdsServerTime {\n");
			// toIndentedString prints null as the word null, so an unset time shows as "time:
			// null".
			builder.append((java.lang.CharSequence) "    time: ").append((java.lang.CharSequence) toIndentedString((object) time_)).append((java.lang.CharSequence) "\n");
			builder.append((java.lang.CharSequence) "}");
			return builder.toString();
		}
	}
}
