/*
 * Holds server information (a version, a server id, a generation timestamp and an API version),
 * which Jackson maps through the JsonProperty keys. Every field starts as null and is filled
 * either by the chaining methods, which return this instance, or by the void setters. equals and
 * hashCode compare and hash all four fields in the same order, and toString prints them one per
 * line.
 */
#pragma warning disable 109

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	[global::io.swagger.annotations.ApiModelAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModel;", "description", "Server information object" })]
	public class Server : global::java.lang.Object
	{
		
		// Both version and serverId are plain strings and are stored as given, with no format
		// check.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version" })]
		private string versionValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "serverId" })]
		private string serverIdValue;
		
		// A Joda DateTime that carries its own chronology and zone along with the instant.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timestamp" })]
		private global::org.joda.time.DateTime timestampValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "apiVersion" })]
		private string apiVersionValue;
		
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 104, 162, 103, 135 })]
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 135, 130, 105, 168, 168, 168 })]
		public Server()
		{
			this.versionValue = null;
			this.serverIdValue = null;
			this.timestampValue = null;
			this.apiVersionValue = null;
		}
		
		// Sets the version and returns this instance, so that, for example, new
		// Server().version(a).serverId(b).timestamp(t) builds the whole object in one expression.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 131, 66, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.Server version(string version)
		{
			this.versionValue = version;
			return this;
		}
		
		// Returns null when the version was never set or was missing from the JSON.
		[global::IKVM.Attributes.LineNumberTableAttribute(54)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The version of SOSA running on the server" })]
		public virtual string getVersion()
		{
			return this.versionValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 130, 104 })]
		public virtual void setVersion(string version)
		{
			this.versionValue = version;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.Server serverId(string serverId)
		{
			this.serverIdValue = serverId;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(72)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The serverId of the server" })]
		public virtual string getServerId()
		{
			return this.serverIdValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 123, 66, 104 })]
		public virtual void setServerId(string serverId)
		{
			this.serverIdValue = serverId;
		}
		
		// Stores the DateTime reference as given and does no zone conversion.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 122, 66, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.Server timestamp(global::org.joda.time.DateTime timestamp)
		{
			this.timestampValue = timestamp;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(90)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The time of generation" })]
		public virtual global::org.joda.time.DateTime getTimestamp()
		{
			return this.timestampValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 119, 130, 104 })]
		public virtual void setTimestamp(global::org.joda.time.DateTime timestamp)
		{
			this.timestampValue = timestamp;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 118, 130, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.Server apiVersion(string apiVersion)
		{
			this.apiVersionValue = apiVersion;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(108)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The api version" })]
		public virtual string getApiVersion()
		{
			return this.apiVersionValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 114, 66, 104 })]
		public virtual void setApiVersion(string apiVersion)
		{
			this.apiVersionValue = apiVersion;
		}
		
		// Equality is value-based over all four fields; a reference check comes first so that
		// comparing an object with itself returns at once.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 113, 130, 104, 131, 120, 131, 104, 127, 4, 119, 119, 242, 61 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Exact runtime types must match, so a subclass instance is never equal to a Server.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			global::ch.talrinex.core.storegate.io.swagger.client.model.Server other = (global::ch.talrinex.core.storegate.io.swagger.client.model.Server)o;
			// Joda DateTime equality compares the chronology and zone as well as the instant, so
			// one moment held in two different zones makes two Server objects unequal.
			// Objects.equals counts two nulls as equal.
			return !global::System.Convert.ToBoolean(!global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.versionValue, other.versionValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.serverIdValue, other.serverIdValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.timestampValue, other.timestampValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.apiVersionValue, other.apiVersionValue)));
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(133)]
		public override int hashCode()
		{
			// Hashes the same four fields in the same order as equals, so equal servers always
			// give equal hashes. With all four null, the result is 31 to the fourth power, which
			// is 923521.
			return global::java.util.Objects.hash(new object[]
			{
				this.versionValue,
				this.serverIdValue,
				this.timestampValue,
				this.apiVersionValue
			});
		}
		
		// The output is "class Server {", then one four-space-indented line per field, then "}".
		// Null fields print as "null" through toIndentedString.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 108, 162, 103, 141, 127, 9, 127, 9, 127, 9, 127, 9, 109 })]
		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append("class Server {\n");
			builder.append("    version: ").append(this.toIndentedString(this.versionValue)).append("\n");
			builder.append("    serverId: ").append(this.toIndentedString(this.serverIdValue)).append("\n");
			builder.append("    timestamp: ").append(this.toIndentedString(this.timestampValue)).append("\n");
			builder.append("    apiVersion: ").append(this.toIndentedString(this.apiVersionValue)).append("\n");
			builder.append("}");
			return builder.toString();
		}
	}
}
