/*
 * Runs device file uploads, downloads and listings as operations through the dispatcher. Each
 * method asks the file operations feature for an operation and hands it to the dispatcher. A
 * missing token becomes CancellationToken.None and missing progress becomes null.
 */
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Model.Features
{
  public class LogicFileTransferFeature : ILogicFileTransferFeature
  {
    private readonly IDeviceFileOperationsFeature _deviceFileOperationsFeature;
    private readonly IOperationDispatcher _dispatcher;

    public LogicFileTransferFeature(IDeviceFileOperationsFeature deviceFileOperationsFeature, IOperationDispatcher dispatcher)
    {
      this._deviceFileOperationsFeature = deviceFileOperationsFeature ?? throw new ArgumentNullException(nameof(deviceFileOperationsFeature));
      this._dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
    }

    // Just proxies for the Feature-methods
    public Task<Result<Nothing>> Upload(Stream source, string targetName, Option<CancellationToken> optToken, Option<OperationProgress> optProgress)
    {
      // The target name and source stream go straight to the feature, and the dispatcher's task
      // carries the operation's result.
      return this._dispatcher.Dispatch(
                      this._deviceFileOperationsFeature.UploadFile(targetName, source, optToken.OrDefault(CancellationToken.None)),
                      optProgress.OrDefault(null));
    }

    public Task<Result<Nothing>> Download(string sourceName, Stream target, Option<CancellationToken> optToken, Option<OperationProgress> optProgress)
    {
      // Works the same way as Upload, with the stream receiving the contents of the named device
      // file.
      return this._dispatcher.Dispatch(
                      this._deviceFileOperationsFeature.DownloadFile(target, sourceName, optToken.OrDefault(CancellationToken.None)),
                      optProgress.OrDefault(null));
    }

    public Task<Result<IEnumerable<string>>> ListFiles(Option<CancellationToken> optToken)
    {
      // Listing reports no progress, so the dispatcher is called without a progress argument.
      return this._dispatcher.Dispatch(
                                 this._deviceFileOperationsFeature.ListFiles(optToken.OrDefault(CancellationToken.None)));
    }
  }
}
