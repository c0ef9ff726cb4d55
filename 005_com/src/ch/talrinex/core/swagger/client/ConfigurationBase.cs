namespace ch.talrinex.core.swagger.client
{
	/// <summary>
	/// The process-wide default client of one service, taken by the APIs built without one.
	/// </summary>
	public class ConfigurationBase<TClient> : global::java.lang.Object where TClient : ApiClientBase, new()
	{
		private static readonly TClient defaultApiClient = new TClient();

		public static TClient getDefaultApiClient() => defaultApiClient;
	}
}
