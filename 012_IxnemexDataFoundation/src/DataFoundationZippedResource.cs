using System;
using System.IO;
using System.Reflection;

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

        /// <summary>
        /// The archive embedded in <paramref name="assembly"/> under <paramref name="resourceName"/>.
        /// </summary>
        public DataFoundationZippedResource(Assembly assembly, string resourceName, IPackageInfo packageInfo = null) : base(() => assembly.GetManifestResourceStream(resourceName), packageInfo)
        {
        }

        /// <summary>
        /// The archive embedded in <paramref name="assembly"/> under <paramref name="resourceName"/>,
        /// else under "resourceName.packageName" (a namespace and file name given apart).
        /// </summary>
        public DataFoundationZippedResource(Assembly assembly, string resourceName, string packageName) : base(() => assembly.GetManifestResourceStream(resourceName) ?? assembly.GetManifestResourceStream(resourceName + "." + packageName), null)
        {
        }

        public Stream DatafoundationArchive() => OpenDataStream();
    }
}
