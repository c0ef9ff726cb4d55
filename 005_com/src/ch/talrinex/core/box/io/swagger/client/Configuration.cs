namespace ch.talrinex.core.box.io.swagger.client
{
	/// <summary>
	/// The default box client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
