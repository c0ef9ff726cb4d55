// Stand-in for Jackson's streaming JsonGenerator: writes JSON through System.Text.Json's Utf8JsonWriter.
namespace com.fasterxml.jackson.core
{
	public class JsonGenerator : global::java.lang.Object
	{
		private readonly global::java.io.OutputStream @out;

		private readonly global::System.IO.MemoryStream buffer = new global::System.IO.MemoryStream();

		private global::System.Text.Json.Utf8JsonWriter writer;

		private bool pretty;

		internal JsonGenerator(global::java.io.OutputStream @out)
		{
			this.@out = @out;
		}

		// The writer is made on first use, so a pretty printer asked for before any output still applies.
		private global::System.Text.Json.Utf8JsonWriter w => writer ??= new global::System.Text.Json.Utf8JsonWriter(buffer, new global::System.Text.Json.JsonWriterOptions { Indented = pretty, Encoder = global::System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping });

		public virtual JsonGenerator useDefaultPrettyPrinter()
		{
			pretty = true;
			return this;
		}

		public virtual void writeStartObject() => w.WriteStartObject();

		public virtual void writeEndObject() => w.WriteEndObject();

		public virtual void writeFieldName(string name) => w.WritePropertyName(name);

		public virtual void writeString(string text)
		{
			if (text == null)
			{
				w.WriteNullValue();
			}
			else
			{
				w.WriteStringValue(text);
			}
		}

		public virtual void writeBoolean(bool state) => w.WriteBooleanValue(state);

		public virtual void writeStringField(string fieldName, string value)
		{
			writeFieldName(fieldName);
			writeString(value);
		}

		/// <summary>
		/// Nothing reaches the wrapped stream before this call, however much has been written,
		/// whereas Jackson's generator also writes out each time its own buffer fills.
		/// </summary>
		public virtual void flush()
		{
			w.Flush();
			byte[] bytes = buffer.ToArray();
			buffer.SetLength(0);
			@out.write(bytes, 0, bytes.Length);
			@out.flush();
		}
	}
}
