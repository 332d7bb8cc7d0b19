namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// Hands out the app's database connections.
	/// </summary>
	public interface ISQLite
	{
		SQLite.SQLiteConnectionWithLock GetConnectionWithLock();

		SQLite.SQLiteConnectionWithLock GetConnectionWithLock(string path);

		SQLite.SQLiteAsyncConnection GetAsyncConnection();

		SQLite.SQLiteAsyncConnection GetAsyncConnection(string path);
	}
}
