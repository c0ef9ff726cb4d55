// Stand-in for org.slf4j.Logger: "{}"-placeholder logging, handing on to System.Diagnostics.Trace.
namespace org.slf4j
{
	public sealed class Logger : global::java.lang.Object
	{
		private readonly string name;

		internal Logger(string name)
		{
			this.name = name;
		}

		public void debug(string format, object arg)
		{
			log("DEBUG", format, new object[] { arg });
		}

		public void debug(string format, object arg1, object arg2)
		{
			log("DEBUG", format, new object[] { arg1, arg2 });
		}

		public void error(string format, object arg1, object arg2)
		{
			log("ERROR", format, new object[] { arg1, arg2 });
		}

		// Each "{}" takes the next argument in turn; a Throwable left over after the placeholders is appended.
		private void log(string level, string format, object[] args)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			int next = 0;
			int i = 0;
			while (i < format.Length)
			{
				if (next < args.Length && i + 1 < format.Length && format[i] == '{' && format[i + 1] == '}')
				{
					sb.Append(global::java.lang.String.valueOf(args[next++]));
					i += 2;
				}
				else
				{
					sb.Append(format[i++]);
				}
			}
			if (next < args.Length && args[args.Length - 1] is global::System.Exception x)
			{
				sb.Append(' ').Append(x);
			}
			global::System.Diagnostics.Trace.WriteLine(level + " " + name + " - " + sb);
		}
	}
}
