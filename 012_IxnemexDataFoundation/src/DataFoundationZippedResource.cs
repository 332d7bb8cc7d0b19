using System.IO;

namespace Ixnemex.DataFoundation
{
    /// <summary>
    /// Exposes the inherited data stream as the archive.
    /// </summary>
    public class DataFoundationZippedResource : DataFoundationZippedStream
    {
        public Stream DatafoundationArchive() => OpenDataStream();
    }
}
