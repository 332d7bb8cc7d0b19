/*
 * Identifies a file's type by comparing its leading bytes with an expected hex string; IsZip and
 * IsXML only supply a length and that string to CheckSignature.
 */
using System;
using System.IO;

namespace Ixnemex.Best.Managers
{
    public static class FileChecker
    {
        public static bool CheckSignature(string filePath, int signatureSize, string expectedSignature)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (string.IsNullOrEmpty(expectedSignature))
            {
                throw new ArgumentException("expectedSignature");
            }

            // FileShare.ReadWrite allows opening a file that another process holds open for
            // writing; a missing file throws here rather than returning false.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (fs.Length < signatureSize)
                {
                    return false;
                }

                byte[] signature = new byte[signatureSize];
                int bytesRequired = signatureSize;
                int index = 0;
                // Read may return fewer bytes than asked, so index moves forward until all
                // signatureSize bytes are in the buffer.
                while (bytesRequired > 0)
                {
                    int bytesRead = fs.Read(signature, index, bytesRequired);
                    bytesRequired -= bytesRead;
                    index += bytesRead;
                }
                // Produces uppercase hex pairs joined by hyphens, so 4 bytes give an 11-character
                // string like the IsZip argument; Equals compares case-sensitively.
                string actualSignature = BitConverter.ToString(signature);

                if (actualSignature.Equals(expectedSignature))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsZip(string filePath)
        {
            return CheckSignature(filePath, 4, "50-4B-03-04");
        }

        public static bool IsXML(string filePath)
        {
            return CheckSignature(filePath, 5, "3C-3F-78-6D-6C");
        }
    }
}
