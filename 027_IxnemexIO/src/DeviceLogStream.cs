using System.IO;

namespace Ixnemex.IO
{
    /// <summary>
    /// One device log taken out of a project package: its file name inside the package and an
    /// in-memory copy of its content.
    /// </summary>
    public class DeviceLogStream
    {
        public string FileName;
        public MemoryStream devicelogStream;
    }
}
