/*
 * Attribute setter for tests that ignores every call and changes no file.
 */
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
	public class TestFileSystemAttributesSetter : IFileSystemAttributesSetter
	{
		public void SetAttributes(string path, FileAttributes attributes)
		{
       //nothing to test here
		}
	}
}
