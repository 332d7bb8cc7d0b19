/*
 * Pairs a file's full path with a length, deriving Name as the path's file-name part.
 */
using System.IO;

namespace Ixnemex.Communication.XYModem
{
    public class FileRecord
    {
        public string FullName { get; set; }
        public string Name => Path.GetFileName(FullName);
        public long Length { get; set; }
        public FileRecord(string fullName, long length)
        {
            FullName = fullName;
            Length = length;
        }
    }
}
