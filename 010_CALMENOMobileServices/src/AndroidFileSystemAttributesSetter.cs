/*
 * Supplies the Android side of the file-attribute setter interface; calling it leaves the file as
 * it is.
 */
using CALMENO.Mobile.Services.Common.Exceptions;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
    public class AndroidFileSystemAttributesSetter : IFileSystemAttributesSetter
    {
        public void SetAttributes(string path, FileAttributes attributes)
        {

        }
    }
}
