namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// Repository of T items.
	/// </summary>
	public interface IRepositoryService<T>
	{
	}

	/// <summary>
	/// A service that notifies about its changes.
	/// </summary>
	public interface IServiceWithNotifier
	{
	}
}
