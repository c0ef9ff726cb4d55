// Stand-in for the Dropbox SDK's StructSerializer: a JSON object of named fields, which a union can write collapsed into its own object.
namespace com.dropbox.core.stone
{
	public abstract class StructSerializer : StoneSerializer
	{
		public abstract void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse);

		public abstract object deserialize(global::com.fasterxml.jackson.core.JsonParser p, bool collapse);

		public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
		{
			serialize(value, g, false);
		}

		public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
		{
			return deserialize(p, false);
		}
	}
}
