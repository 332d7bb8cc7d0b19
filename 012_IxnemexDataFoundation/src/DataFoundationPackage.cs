/*
 * Reads one product's package out of a resource stream into a byte array and hands it out as
 * read-only memory streams. The constructor only wires GetPackageStreamContents into
 * _packageStreamLazy, and the resource is read when that value is produced. OpenAsync awaits that
 * value before wrapping the bytes.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Common;

namespace Ixnemex.DataFoundation
{
    public class DataFoundationPackage
    {
        readonly Guid _productGuid;
        readonly AsyncLazy<byte[]> _packageStreamLazy;

        internal DataFoundationPackage(Guid productGuid, Func<IDisposable<Stream>> openResource)
        {
            _productGuid = productGuid;

            byte[] GetPackageStreamContents()
            {
                // The using disposes whatever openResource returns. For packages built by the
                // loader, that closes the entry, its archive and the zip stream together.
                using (var resourceStream = openResource())
                {
                    var buffer = new byte[64 * 1024];
                    var stream = new MemoryStream();

                    while (true)
                    {
                        var count = resourceStream.Value.Read(buffer, 0, buffer.Length);

                        if (count == 0)
                            break;

                        stream.Write(buffer, 0, count);
                    }

                    return stream.ToArray();
                }
            }

            _packageStreamLazy = new AsyncLazy<byte[]>(GetPackageStreamContents);
        }

        public Guid ProductGuid => _productGuid;

        public async Task<MemoryStream> OpenAsync()
        {
            var data = await _packageStreamLazy.Value;
            return new MemoryStream(data, false);
        }
    }
}
