/*
 * Named factory that opens file streams and builds file records for the XYModem file paths it is
 * given.
 */
using System.IO;

namespace Ixnemex.Communication.XYModem
{
   public interface IFileStreamFactory
   {
      string FactoryName { get; }
      Stream CreateFileStream( string fileName, FileMode fileMode, FileAccess fileAccess );
      FileRecord GetFileRecord( string filePath );
   }
}
