using System;
using System.IO;

namespace Ixnemex.DataFoundation
{
    /// <summary>
    /// Exposes the inherited data stream as the archive.
    /// </summary>
    public class DataFoundationZippedResource : DataFoundationZippedStream
    {
        public DataFoundationZippedResource(Func<Stream> OpenDataStream, IPackageInfo packageInfo = null) : base(OpenDataStream, packageInfo)
        {
        }

        public Stream DatafoundationArchive() => OpenDataStream();
    }
}
