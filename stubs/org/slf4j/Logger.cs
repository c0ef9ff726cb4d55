// Stand-in for SLF4J's Logger: a named logger with "{}" placeholders.
namespace org.slf4j
{
	public interface Logger
	{
		void debug(string format, object arg1, object arg2);

		void warn(string format, object arg1, object arg2);

		void debug(string format, object arg);

		void error(string format, object arg1, object arg2);
	}
}
