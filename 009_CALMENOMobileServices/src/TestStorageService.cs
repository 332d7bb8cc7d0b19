/*
 * Storage service for tests, rooted at the current directory by default. Its directory setup,
 * deletion and clearing overrides do nothing.
 */
namespace CALMENO.Mobile.Services
{
	public class TestStorageService : FSStorageServiceBase
	{
		public TestStorageService(string storageRootPath = ".", string tempDir = ".") : base (storageRootPath, tempDir, new TestFileSystemAttributesSetter())
      {
		}

		public override void DeleteAppDirectory()
		{
		}

		public override void ClearAllData()
		{
		}

		public override void EnsureRootDirectoryIsSet(string rootDirectory)
		{
		}
	}
}
