using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	/// <summary>
	/// Administration service.
	/// Implements basic administration strategies related with data, 
	/// database setup, initial data load
	/// </summary>
	public interface IAdministrationService
	{
		/// <summary>
		/// Every application has some basic data that should be set on first start up,
		/// because application is dependent on initial data load, and some structures
		/// that ensure proper funcionality Some examples are 
		/// - setting up default database values
		/// - initial data load
		/// - default configuration
		/// Each app has a properly startup sequence and this is a place where that could be carried out
		/// Implement EnsureCorrectStartup to achieve anything that is app dependent and must
		/// happen at the very start Database manipulation also could be done here,
		/// wether is initital data load or repopulating of database structures
		/// </summary>
		/// <returns>The correct startup.</returns>
		Task EnsureCorrectStartup();

		/// <summary>
		/// Refreshs control data that are not supposed to be updated frequently,
		/// maybe once a month is a good period.
		/// </summary>
		/// <returns>The control data.</returns>
		Task RefreshControlData();

		/// <summary>
		/// Loads the application data.
		/// </summary>
		/// <returns>The application data.</returns>
		Task LoadAppData();

		/// <summary>
		/// Removes only the data that are related to business domain,
		/// The structure of stored data must remain untouched
		/// Specific app needs may cause that this process to be different than
		/// just emptying the data tables 
		/// Remove all the application data if requsted by user.
		/// </summary>
		/// <returns>The all data.</returns>
		Task RemoveAllData();

		/// <summary>
		/// Drops all the tables if requested by user.
		/// This gives complete clean up of data structure, 
		/// </summary>
		/// <returns>The all tables.</returns>
		Task DropAllTables();

		/// <summary>
		/// Resets the application state. This could encapsulate a number of steps that
		/// make data in a consistent state and ready for further app operations.
		/// <param name="context">Optional context object.</param>
		/// </summary>
		/// <returns>The reset.</returns>
		Task Reset(object context);
	}
}
