namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// Platform listener for network state changes.
	/// </summary>
	public interface INetworkStateListener
	{
	}
}
