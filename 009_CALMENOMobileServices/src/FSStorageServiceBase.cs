/*
 * Base for file-system storage services: subclasses supply directory setup, deletion and clearing,
 * and this class resolves file names against an app root directory. The constructor prepares the
 * storage root and temp directories through the abstract EnsureRootDirectoryIsSet. The app root
 * must be assigned after construction, and assigning it runs the same check for the new root.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
  public abstract class FSStorageServiceBase : IStorageService
  {
    public IFileSystemAttributesSetter FSAttributeSetter { get; protected set; }
    public string StorageRootPath { get; protected set; }
    public bool IsOnline => true;
    public string TempDir { get; protected set; }
		
    private string appRootDirectory = null;
		public virtual string AppRootDirectory {
			get {
				if (appRootDirectory.IsNullOrEmpty())
					throw new ServiceException("Upps, something strange occured, stay calm we are working on it", "App root directory is not set, make sure to set it on app start");
				return appRootDirectory;
			}
			// The field is assigned before the directory check, so it keeps the new value even
			// when the check fails and the wrapped ServiceException is thrown.
			set {
        appRootDirectory = value;
				try{
					EnsureRootDirectoryIsSet(appRootDirectory);
				}
				catch(Exception ex){
          throw new ServiceException("Upps, something strange occured, stay calm we are working on it", "Cannot create the application root directory", ex);
				}
			}
		}

		private string configPath = "config.json";
    public FSStorageServiceBase(string storageRootPath, string tempDir, IFileSystemAttributesSetter attributeSetter)
		{		
			StorageRootPath = storageRootPath;
			TempDir = tempDir;
      FSAttributeSetter = attributeSetter;
			// This runs the subclass override before any subclass constructor body has executed.
			EnsureRootDirectoryIsSet(StorageRootPath);
			EnsureRootDirectoryIsSet(tempDir);
		}

		public abstract void EnsureRootDirectoryIsSet(string rootDirectory);

    /// <summary>
    /// Throws ServiceException through AppRootDirectory when no root has been set.
    /// </summary>
    public string GetFullPath(string filename)
    {
      return Path.Combine(AppRootDirectory, filename);
    }

    /// <summary>
    /// OpenOrCreate creates a missing file, and the caller must dispose the returned stream.
    /// </summary>
    public Task<Stream> OpenFileStream(string filePath)
    {
      return Task.FromResult((Stream)File.Open(GetFullPath(filePath), FileMode.OpenOrCreate));
    }

    public virtual string GetConfigPath()
    {
      return configPath;
    }

	  /// <summary>
	  /// The path is used as given, not combined with AppRootDirectory. Returns false when no file
	  /// exists there.
	  /// </summary>
	  public Task<bool> DeleteFile(string path)
	  {
	    if (File.Exists (path)) 
	    {
	      File.Delete (path);
	      return Task.FromResult (true);
	    }
	    return Task.FromResult(false);
	  }

    public abstract void DeleteAppDirectory();
    public abstract void ClearAllData();

  }
}
