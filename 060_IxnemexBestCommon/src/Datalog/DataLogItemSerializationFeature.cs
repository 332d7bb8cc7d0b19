/*
 * Bundles an optional deserializer and an optional serializer delegate behind the datalog
 * serialization interface. Either delegate may be null, and CanSerialize and CanDeserialize report
 * which of them are present.
 */
using Ixnemex.Datalog;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Datalog
{
    public class DataLogItemSerializationFeature : IDataLogItemSerializationFeature
    {
        private readonly Func<string, Stream, IProgress<int>, CancellationToken, Task<IDatalog>> _deserializerFunc;
        private readonly Func<string, Stream, IProgress<int>, CancellationToken, Task<bool>> _serializerFunc;

        /// <summary>
        /// Neither argument is checked for null, since a missing delegate means that direction is
        /// unsupported.
        /// </summary>
        public DataLogItemSerializationFeature(Func<string, Stream, IProgress<int>, CancellationToken, Task<IDatalog>> deserializerFunc, Func<string, Stream, IProgress<int>, CancellationToken, Task<bool>> serializerFunc)
        {
            _deserializerFunc = deserializerFunc;
            _serializerFunc = serializerFunc;
        }

        public bool CanSerialize => _serializerFunc != null;

        public bool CanDeserialize => _deserializerFunc != null;

        /// <summary>
        /// Callers should check CanSerialize first, because the call goes straight to the stored
        /// delegate; the token defaults to none.
        /// </summary>
        public Task<bool> SerializeAsync(string fileName, Stream output, IProgress<int> progress, CancellationToken token = default)
        {
            return _serializerFunc(fileName, output, progress, token);
        }

        /// <summary>
        /// Callers should check CanDeserialize first, because the call goes straight to the stored
        /// delegate.
        /// </summary>
        public Task<IDatalog> DeserializeAsync(string fileName, Stream input, IProgress<int> progress, CancellationToken token = default)
        {
            return _deserializerFunc(fileName, input, progress, token);
        }
    }
}
