// Stand-in for com.branemex.smbj.SmbConfig: the SMB client's settings, made by a builder.
namespace com.branemex.smbj
{
	public sealed class SmbConfig : global::java.lang.Object
	{
		private readonly bool dfsEnabled;

		private readonly int timeoutMillis;

		private SmbConfig(Builder builder)
		{
			dfsEnabled = builder.dfsEnabled;
			timeoutMillis = builder.timeoutMillis;
		}

		public static Builder builder() => new Builder();

		public bool isDfsEnabled() => dfsEnabled;

		public int getTimeoutMillis() => timeoutMillis;

		public sealed class Builder : global::java.lang.Object
		{
			internal bool dfsEnabled;

			internal int timeoutMillis = 5000;

			public Builder withDfsEnabled(bool dfsEnabled)
			{
				this.dfsEnabled = dfsEnabled;
				return this;
			}

			public SmbConfig build() => new SmbConfig(this);
		}
	}
}
