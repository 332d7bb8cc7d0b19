/*
 * Rejects a null package or path, then writes the bytes from Package.GetBytes to the file path,
 * replacing any file already there.
 */
namespace Ixnemex.LePack
{
    using System;
    using System.IO;

    public static class LePackWriter
    {
        public static void WriteToFile(Package package, string filePath)
        {
            if (package == null)
            {
                throw new ArgumentNullException("package");
            }

            if (filePath == null)
            {
                throw new ArgumentNullException("filePath");
            }

            File.WriteAllBytes(filePath, package.GetBytes());
        }
    }
}
