// Stand-in for the Java annotation type javax.annotation.sql.DataSourceDefinition: its members, read through the attribute that implements it.
namespace javax.annotation.sql
{
	using System;

	public interface DataSourceDefinition : global::java.lang.annotation.Annotation
	{
		string name();

		string className();

		string description();

		string url();

		string user();

		string password();

		string databaseName();

		int portNumber();

		string serverName();

		int isolationLevel();

		bool transactional();

		int initialPoolSize();

		int maxPoolSize();

		int minPoolSize();

		int maxIdleTime();

		int maxStatements();

		string[] properties();

		int loginTimeout();
	}
}
