/*
 * Wraps the input stream in a BufferedReader and passes it, with the consumer and cancellation
 * token, to the definition, which does the actual decoding.
 */
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Threading;
using Microsoft.Extensions.Logging;
// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLogDecoder.Nodes;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder
{
  public class DeviceLogDecoder
  {
    private readonly ILogger _logger;
    private uint _lenght = 0;

    public DeviceLogDecoder(ILogger logger)
    {
      _logger = logger;
    }
    public void DoDecode(DeviceLogDefinition definition, Stream binaryInput, IDeviceLogConsumer consumer, CancellationToken token)
    {
      // Reading Length needs a seekable stream; a non-seekable one throws NotSupportedException
      // here.
      _lenght = (uint)binaryInput.Length;
      var inputStream = new BufferedReader(_logger, binaryInput, 1000);
      var iterations = definition.Decode(inputStream, consumer, token);
    }
  }
}
