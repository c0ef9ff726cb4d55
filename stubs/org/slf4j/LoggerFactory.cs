// Stand-in for SLF4J's LoggerFactory: loggers that write to .NET's trace listeners.
namespace org.slf4j
{
	/// <summary>
	/// Every call, debug included, goes to Trace as "LEVEL name - message"; no level is filtered.
	/// </summary>
	public static class LoggerFactory
	{
		public static Logger getLogger(global::java.lang.Class clazz)
		{
			return new TraceLogger(clazz.getName());
		}

		private sealed class TraceLogger : global::java.lang.Object, Logger
		{
			private readonly string name;

			internal TraceLogger(string name)
			{
				this.name = name;
			}

			public void debug(string format, object arg1, object arg2)
			{
				log("DEBUG", format, arg1, arg2);
			}

			public void warn(string format, object arg1, object arg2)
			{
				log("WARN", format, arg1, arg2);
			}

			public void debug(string format, object arg)
			{
				log("DEBUG", format, arg);
			}

			public void error(string format, object arg1, object arg2)
			{
				log("ERROR", format, arg1, arg2);
			}

			// Each "{}" takes the next argument; a throwable left over is written after the message.
			private void log(string level, string format, params object[] args)
			{
				var sb = new global::System.Text.StringBuilder();
				int used = 0;
				int pos = 0;
				int at;
				// A backslash before "{}" does not escape it, unlike SLF4J.
				while ((at = format.IndexOf("{}", pos, global::System.StringComparison.Ordinal)) >= 0 && used < args.Length)
				{
					sb.Append(format, pos, at - pos).Append(args[used++]);
					pos = at + 2;
				}
				sb.Append(format, pos, format.Length - pos);
				if (used < args.Length && args[args.Length - 1] is global::System.Exception e)
				{
					sb.Append(' ').Append(e);
				}
				global::System.Diagnostics.Trace.WriteLine(level + " " + name + " - " + sb);
			}
		}
	}
}
