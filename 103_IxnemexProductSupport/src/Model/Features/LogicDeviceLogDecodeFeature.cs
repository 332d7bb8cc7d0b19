/*
 * Decodes a device log stream into logged data through a helper built on the device log extension
 * point. Turning logged data into a parameter data provider is passed on to the delegate given at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.Core.Models;


namespace Ixnemex.ProductSupport.Model.Features
{
  public class LogicDeviceLogDecodeFeature : ILogicDeviceLogDecodeFeature
  {
    private readonly IDeviceLogExtensionPoint _deviceLogExPoint;
    private readonly TransformAsyncDelegate _transformAsync;

    public LogicDeviceLogDecodeFeature(IDeviceLogExtensionPoint deviceLogExPoint,
                                       TransformAsyncDelegate transformAsync) =>
      (_deviceLogExPoint, _transformAsync)  = (deviceLogExPoint, transformAsync);

    public async Task<Common.Functional.Result<ILoggedData>> DecodeAsync(Stream stream, IProgress<int> progress, System.Threading.CancellationToken token = default)
    {
      var dlHelper = new DeviceLogHelper(_deviceLogExPoint);
      // Any exception from wrapping or decoding the stream, cancellation included, comes back as
      // an error result instead of being thrown.
      try
      {
        return Common.Functional.F.Ok(await dlHelper.DecodeAsync(Ixnemex.IO.DevicelogFile.Create(stream), progress, token));
      }
      catch (Exception e) { return Common.Functional.F.Error(e); }
    }

    public DeviceLogHelper GetDevicelogHelper()
    {
      // Each call builds a new helper, so nothing is shared with DecodeAsync or with earlier
      // calls.
      return new DeviceLogHelper(_deviceLogExPoint);
    }

    public Task<Common.Functional.Result<IParameterDataProvider>> TransformAsync(
      IEnumerable<ILoggedData> loggedDatas, System.Threading.CancellationToken token = default) =>
      _transformAsync(loggedDatas, token);
  }
}
