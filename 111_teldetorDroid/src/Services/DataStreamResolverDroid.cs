/*
 * Creates a new AsyncDataStreamDroid for the given device on each call; no stream is cached or
 * opened here.
 */
using teldetor.Services;

namespace teldetor.Droid.Services
{
    public class DataStreamResolverDroid : IDataStreamResolver
    {
        public DataStreamResolverDroid()
        {
        }

        public IAsyncDataStream CreateStream(IxnemexDevice device) => new AsyncDataStreamDroid(device);
    }
}
