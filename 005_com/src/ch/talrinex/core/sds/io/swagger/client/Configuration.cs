namespace ch.talrinex.core.sds.io.swagger.client
{
	/// <summary>
	/// The default sds client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
