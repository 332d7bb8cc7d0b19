/*
 * Deals with the app's file-system storage on Android, creating the root directory when needed and
 * wiping it on request. Clearing all data removes the whole app root tree.
 */
using System.IO;
using CALMENO.Mobile.Services.Common.Exceptions;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
    public class FSStorageService : FSStorageServiceBase
    {
        public FSStorageService(string storageRootPath, string tempDir) : base(storageRootPath, tempDir, null)
        {
        }

        /// <summary>
        /// Leaves an existing directory untouched, so repeated calls are harmless.
        /// </summary>
        public override void EnsureRootDirectoryIsSet(string rootDirectory)
        {
            if (!Directory.Exists(rootDirectory))
            {
                Directory.CreateDirectory(rootDirectory);
            }
        }

        /// <summary>
        /// Deletes the app root directory with everything in it; an absent directory is left as is.
        /// </summary>
        public override void DeleteAppDirectory()
        {
            if (Directory.Exists(AppRootDirectory))
            {
                // The recursive flag lets a non-empty directory be deleted; without it Delete
                // throws.
                Directory.Delete(AppRootDirectory, true);
            }
        }

        public override void ClearAllData()
        {
            DeleteAppDirectory();
        }
    }
}
