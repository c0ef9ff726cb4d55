// Stand-in for Jackson's JsonToken: the kinds of token a JsonParser steps through.
namespace com.fasterxml.jackson.core
{
	public enum JsonToken
	{
		START_OBJECT,
		END_OBJECT,
		START_ARRAY,
		END_ARRAY,
		FIELD_NAME,
		VALUE_STRING,
		VALUE_NUMBER_INT,
		VALUE_NUMBER_FLOAT,
		VALUE_TRUE,
		VALUE_FALSE,
		VALUE_NULL
	}
}
