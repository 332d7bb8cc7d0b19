/*
 * Reads a protobuf ApplicationFeatures message and wraps its feature IDs in a
 * DeviceApplicationFeatures. The file overload opens the file, passes the stream to the stream
 * overload and closes the file when it returns.
 */
using System.IO;
using System.Linq;

namespace Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf
{
    public static class ApplicationFeaturesProtobufLoader
    {
        public static DeviceApplicationFeatures Load(string fileName)
        {
            using (var fileStream = new FileStream(fileName, FileMode.Open))
            {
                return Load(fileStream);
            }
        }

        public static DeviceApplicationFeatures Load(Stream stream)
        {
            try
            {
                return new DeviceApplicationFeatures(
                    ApplicationFeatures.ParseFrom(stream).FeaturesList.Select(f => f.ID));
            }
            catch (System.PlatformNotSupportedException)
            {
                // A PlatformNotSupportedException or InvalidOperationException yields an empty
                // feature set instead of an error. Other exceptions are not caught.
                return new DeviceApplicationFeatures(Enumerable.Empty<string>());
            }
            catch (System.InvalidOperationException)
            {
                return new DeviceApplicationFeatures(Enumerable.Empty<string>());
            }
        }
    }
}
