using System.ComponentModel;
using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// Interface that could be used to check is current application version is supported
	/// by remote server
	/// </summary>
	public interface IVersionCheckService : INotifyPropertyChanged
	{
		string CurrentVersionString { get; }

		/// <summary>
		/// Null means no check has been made yet.
		/// </summary>
		bool? IsSupported { get; }

		string DbVersionString { get; }

		bool MigrationIsRequired { get; }

		/// <summary>
		/// Should update IsSupported and raise PropertyChanged.
		/// </summary>
		Task<bool> CheckIsSupported(string version);

		/// <summary>
		/// Migrates to current version.
		/// </summary>
		/// <returns>The to current version.</returns>
		Task<MigrationStatus> MigrateToCurrentVersion();

		/// <summary>
		/// Quite often you want to make sure that your latest migration could be rolled back,
		/// You would store the migration step in table and then run the last one from that list
		/// to roll it back 
		/// </summary>
		/// <returns>The last version.</returns>
		Task<bool> RollbackLastVersion();
	}
}
