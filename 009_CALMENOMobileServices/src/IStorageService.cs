/*
 * File storage contract: root paths, resolving file names to full paths, opening and deleting
 * files, and clearing app data or the app directory.
 */
using System.IO;
using System.Threading.Tasks;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
  public interface IStorageService : IService
	{
		string StorageRootPath { get; }
		string AppRootDirectory { get; set; }
    IFileSystemAttributesSetter FSAttributeSetter { get; }
		void DeleteAppDirectory();
		void ClearAllData();
		string GetFullPath(string filename);
		Task<Stream> OpenFileStream(string path);
    Task<bool> DeleteFile(string path);
	}
}
