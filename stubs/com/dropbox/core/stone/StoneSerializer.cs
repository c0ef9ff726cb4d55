// Stand-in for the Dropbox SDK's StoneSerializer: writes a model as JSON and reads it back through Jackson's streaming API.
namespace com.dropbox.core.stone
{
	public abstract class StoneSerializer : global::java.lang.Object
	{
		private static readonly global::com.fasterxml.jackson.core.JsonFactory factory = new global::com.fasterxml.jackson.core.JsonFactory();

		// Each serializer writes its own type; the base knows no type to write.
		public virtual void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
		{
			throw new global::java.lang.UnsupportedOperationException(getClass().getName() + " writes no values");
		}

		// Reads the value starting at the current token and leaves the parser on the token after it.
		public virtual object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
		{
			throw new global::java.lang.UnsupportedOperationException(getClass().getName() + " reads no values");
		}

		public virtual string serialize(object value, bool pretty)
		{
			global::java.io.ByteArrayOutputStream @out = new global::java.io.ByteArrayOutputStream();
			global::com.fasterxml.jackson.core.JsonGenerator g = factory.createGenerator(@out);
			if (pretty)
			{
				g.useDefaultPrettyPrinter();
			}
			serialize(value, g);
			g.flush();
			return global::System.Text.Encoding.UTF8.GetString(@out.toByteArray());
		}

		public virtual object deserialize(string json)
		{
			global::com.fasterxml.jackson.core.JsonParser p = factory.createParser(json);
			p.nextToken();
			object value = deserialize(p);
			if (p.getCurrentToken() != null)
			{
				throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Content after the JSON value");
			}
			return value;
		}

		protected static void expectStartObject(global::com.fasterxml.jackson.core.JsonParser p)
		{
			expect(p, global::com.fasterxml.jackson.core.JsonToken.START_OBJECT);
		}

		protected static void expectEndObject(global::com.fasterxml.jackson.core.JsonParser p)
		{
			expect(p, global::com.fasterxml.jackson.core.JsonToken.END_OBJECT);
		}

		private static void expect(global::com.fasterxml.jackson.core.JsonParser p, global::com.fasterxml.jackson.core.JsonToken token)
		{
			if (p.getCurrentToken() != token)
			{
				throw new global::com.fasterxml.jackson.core.JsonParseException(p, "expected " + token);
			}
			p.nextToken();
		}

		// The name of the field the parser is on, moving to its value; null past the last field of an object.
		protected static string readFieldName(global::com.fasterxml.jackson.core.JsonParser p)
		{
			if (p.getCurrentToken() != global::com.fasterxml.jackson.core.JsonToken.FIELD_NAME)
			{
				return null;
			}
			string name = p.getCurrentName();
			p.nextToken();
			return name;
		}

		protected static void skipValue(global::com.fasterxml.jackson.core.JsonParser p)
		{
			p.skipChildren();
			p.nextToken();
		}

		protected static void skipFields(global::com.fasterxml.jackson.core.JsonParser p)
		{
			while (readFieldName(p) != null)
			{
				skipValue(p);
			}
		}

		protected static string readString(global::com.fasterxml.jackson.core.JsonParser p)
		{
			if (p.getCurrentToken() != global::com.fasterxml.jackson.core.JsonToken.VALUE_STRING)
			{
				throw new global::com.fasterxml.jackson.core.JsonParseException(p, "expected a string value");
			}
			string text = p.getText();
			p.nextToken();
			return text;
		}

		protected static bool readBoolean(global::com.fasterxml.jackson.core.JsonParser p)
		{
			bool value = p.getBooleanValue();
			p.nextToken();
			return value;
		}

		protected static bool readNull(global::com.fasterxml.jackson.core.JsonParser p)
		{
			if (p.getCurrentToken() != global::com.fasterxml.jackson.core.JsonToken.VALUE_NULL)
			{
				return false;
			}
			p.nextToken();
			return true;
		}
	}
}
