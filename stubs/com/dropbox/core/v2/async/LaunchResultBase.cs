// Stand-in for the Dropbox SDK's LaunchResultBase: the id of a job the server started, as the union {".tag": "async_job_id", "async_job_id": ...}.
namespace com.dropbox.core.v2.@async
{
	/// <summary>
	/// Unlike the SDK's class, this stub defines no equals, hashCode or tag(), so two results with
	/// the same job id compare as different objects.
	/// </summary>
	public class LaunchResultBase : global::java.lang.Object
	{
		private readonly string asyncJobIdValue;

		private LaunchResultBase(string asyncJobIdValue)
		{
			this.asyncJobIdValue = asyncJobIdValue;
		}

		public static LaunchResultBase asyncJobId(string value)
		{
			if (value == null)
			{
				throw new global::java.lang.IllegalArgumentException("Value is null");
			}
			return new LaunchResultBase(value);
		}

		public virtual bool isAsyncJobId()
		{
			return asyncJobIdValue != null;
		}

		public virtual string getAsyncJobIdValue()
		{
			return asyncJobIdValue;
		}

		internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				g.writeStartObject();
				writeTag("async_job_id", g);
				g.writeStringField("async_job_id", ((LaunchResultBase)value).asyncJobIdValue);
				g.writeEndObject();
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				if (tag != "async_job_id" || collapsed || readFieldName(p) != "async_job_id")
				{
					throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Unknown tag or missing value: " + tag);
				}
				LaunchResultBase result = asyncJobId(readString(p));
				endUnion(p, collapsed);
				return result;
			}
		}
	}
}
