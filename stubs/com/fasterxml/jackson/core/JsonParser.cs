// Stand-in for Jackson's streaming JsonParser: steps through tokens read by System.Text.Json's Utf8JsonReader.
namespace com.fasterxml.jackson.core
{
	public class JsonParser : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.List<(JsonToken token, string text)> tokens = new global::System.Collections.Generic.List<(JsonToken, string)>();

		private int index = -1;

		private readonly global::System.Collections.Generic.Stack<string> names = new global::System.Collections.Generic.Stack<string>();

		private string currentName;

		internal JsonParser(string content)
		{
			// The whole input is tokenized here at once, so malformed or truncated JSON fails in
			// createParser, whereas Jackson reports it from the nextToken call that reaches the
			// bad text.
			global::System.Text.Json.Utf8JsonReader reader = new global::System.Text.Json.Utf8JsonReader(global::System.Text.Encoding.UTF8.GetBytes(content));
			try
			{
				while (reader.Read())
				{
					switch (reader.TokenType)
					{
					case global::System.Text.Json.JsonTokenType.StartObject: tokens.Add((JsonToken.START_OBJECT, "{")); break;
					case global::System.Text.Json.JsonTokenType.EndObject: tokens.Add((JsonToken.END_OBJECT, "}")); break;
					case global::System.Text.Json.JsonTokenType.StartArray: tokens.Add((JsonToken.START_ARRAY, "[")); break;
					case global::System.Text.Json.JsonTokenType.EndArray: tokens.Add((JsonToken.END_ARRAY, "]")); break;
					case global::System.Text.Json.JsonTokenType.PropertyName: tokens.Add((JsonToken.FIELD_NAME, reader.GetString())); break;
					case global::System.Text.Json.JsonTokenType.String: tokens.Add((JsonToken.VALUE_STRING, reader.GetString())); break;
					case global::System.Text.Json.JsonTokenType.Number:
						string number = global::System.Text.Encoding.UTF8.GetString(reader.ValueSpan);
						// An integer too large for a long is typed VALUE_NUMBER_FLOAT here,
						// whereas Jackson keeps any literal without a fraction or exponent as
						// VALUE_NUMBER_INT.
						tokens.Add((reader.TryGetInt64(out _) ? JsonToken.VALUE_NUMBER_INT : JsonToken.VALUE_NUMBER_FLOAT, number));
						break;
					case global::System.Text.Json.JsonTokenType.True: tokens.Add((JsonToken.VALUE_TRUE, "true")); break;
					case global::System.Text.Json.JsonTokenType.False: tokens.Add((JsonToken.VALUE_FALSE, "false")); break;
					case global::System.Text.Json.JsonTokenType.Null: tokens.Add((JsonToken.VALUE_NULL, "null")); break;
					}
				}
			}
			catch (global::System.Text.Json.JsonException e)
			{
				throw new JsonParseException(null, e.Message);
			}
		}

		public virtual JsonToken? getCurrentToken()
		{
			return index >= 0 && index < tokens.Count ? tokens[index].token : null;
		}

		// Returns null past the end of the input, as Jackson does.
		public virtual JsonToken? nextToken()
		{
			JsonToken? previous = getCurrentToken();
			if (previous == JsonToken.START_OBJECT || previous == JsonToken.START_ARRAY)
			{
				names.Push(currentName);
				currentName = null;
			}
			else if (previous == JsonToken.END_OBJECT || previous == JsonToken.END_ARRAY)
			{
				currentName = names.Count > 0 ? names.Pop() : null;
			}
			if (index < tokens.Count)
			{
				index++;
			}
			JsonToken? token = getCurrentToken();
			if (token == JsonToken.FIELD_NAME)
			{
				currentName = tokens[index].text;
			}
			return token;
		}

		public virtual string getCurrentName()
		{
			return currentName;
		}

		public virtual string getText()
		{
			return index >= 0 && index < tokens.Count ? tokens[index].text : null;
		}

		public virtual bool getBooleanValue()
		{
			JsonToken? token = getCurrentToken();
			if (token != JsonToken.VALUE_TRUE && token != JsonToken.VALUE_FALSE)
			{
				throw new JsonParseException(this, "Current token is not a boolean value");
			}
			return token == JsonToken.VALUE_TRUE;
		}

		// On a start token, moves to its matching end token; on any other token, stays.
		public virtual JsonParser skipChildren()
		{
			JsonToken? token = getCurrentToken();
			if (token != JsonToken.START_OBJECT && token != JsonToken.START_ARRAY)
			{
				return this;
			}
			int depth = 1;
			while (depth > 0)
			{
				token = nextToken();
				if (token == null)
				{
					throw new JsonParseException(this, "Unexpected end of input");
				}
				if (token == JsonToken.START_OBJECT || token == JsonToken.START_ARRAY)
				{
					depth++;
				}
				else if (token == JsonToken.END_OBJECT || token == JsonToken.END_ARRAY)
				{
					depth--;
				}
			}
			return this;
		}
	}
}
