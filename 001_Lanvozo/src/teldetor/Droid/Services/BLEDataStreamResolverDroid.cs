/*
 * Creates a new BLE byte stream for each device, wrapping that device's native Plugin.BLE
 * connection.
 */
using System.Diagnostics.CodeAnalysis;
using teldetor.Services;

namespace teldetor.Droid.Services
{
    [ExcludeFromCodeCoverage]
    public class BLEDataStreamResolverDroid : IDataStreamResolver
    {
        public IAsyncDataStream CreateStream(IxnemexDevice device)
        {
            return new BLEAsyncDataStreamDroid(device);
        }
    }
}
