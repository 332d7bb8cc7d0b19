using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Services
{
	/// <summary>
	/// Interface for services integrating local projects with projects in the cloud.
	/// </summary>
	public interface ICloudService
	{
		/// <summary>
		/// Raised after Login or Logout changes IsLoggedIn, so UI bound to the user state can
		/// refresh.
		/// </summary>
		event EventHandler<EventArgs> LoggedInStateChanged;
		void Login();
		Task Logout();
		bool IsLoggedIn { get; }
		string LoggedInUser { get; }
		bool SupportsFeature(string featureName);
		string GetUserId();
		string GetAccessToken();
		void ShowCloudFilesDialog();
		void OpenProjectFromCloud();
		/// <summary>
		/// deleteWhenDone lets a temporary local file be removed once the upload is finished.
		/// </summary>
		Task SaveProjectFileToCloud(string fileName, bool deleteWhenDone);
	}
}
