/*
 * Declares the server addresses used for login, logout, tokens, user info, product activation,
 * product lists, datalog upload and MQTT, with a method to refresh them.
 */
namespace teldetor.Services
{
	public interface IEndpointProvider
	{
		string BaseApiUrl { get; }
		string BaseLoginUrl { get; }
		string LoginEndpoint { get; }
		string LogoutEndpoint { get; }
		string UserInfoEndpoint { get; }
		string TokenEndpoint { get; }
		string ActivateProductEndpoint { get; }
		string GetProductsEndpoint { get; }
		string UploadDatalogEndpoint { get; }
		string MqttEndpoint { get; }

		void RefreshEndpoints();
	}
}
