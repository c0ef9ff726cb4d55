namespace ch.talrinex.core.brick.io.swagger.client
{
	/// <summary>
	/// The default brick client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
