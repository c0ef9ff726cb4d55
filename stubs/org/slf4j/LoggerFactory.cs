// Stand-in for org.slf4j.LoggerFactory: one logger per class name.
namespace org.slf4j
{
	public static class LoggerFactory
	{
		public static Logger getLogger(global::java.lang.Class clazz)
		{
			return new Logger(clazz.getName());
		}
	}
}
