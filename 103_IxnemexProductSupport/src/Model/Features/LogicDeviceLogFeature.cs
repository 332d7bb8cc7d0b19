/*
 * Builds a project package that holds a description of the registers and parameters plus a datalog
 * downloaded from the device. The download and the file name lookup are wrapped as operations and
 * run by the dispatcher. Inside the download, the log is buffered in memory behind a 32-byte
 * header. Then the description and the log are both added as parts of the target stream.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
// using Ixnemex.Device.Datalog; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Device.DeviceHandling;
using Ixnemex.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Model.Features
{
  public class LogicDeviceLogFeature : ILogicDeviceLogFeature
  {
    #region private

    private IDeviceHandling _deviceHandling;
    private readonly IEnumerable<Register> _registers;
    private readonly IEnumerable<Parameter> _parameters;
    private readonly IDeviceLogFeature _deviceLogFeature;
    private readonly IOperationDispatcher _dispatcher;
    private readonly Guid ProductGuid;
    private readonly Func<string> _logFileNameFunc;

    #endregion private

    #region ctor

    public LogicDeviceLogFeature(Guid productGuid, Func<string> logFileNameFunc, IEnumerable<Register> registers,
      IEnumerable<Parameter> parameters, IDeviceLogFeature deviceLogFeature,
      IOperationDispatcher dispatcher, IDeviceHandling deviceHandling, IObservable<bool> allParametersRead)
    {
      this.ProductGuid = productGuid;
      this._logFileNameFunc = logFileNameFunc;
      this._registers = registers ?? throw new ArgumentNullException(nameof(registers));
      this._parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));
      this._deviceLogFeature = deviceLogFeature ?? throw new NullReferenceException(nameof(deviceLogFeature));
      this._dispatcher = dispatcher ?? throw new NullReferenceException(nameof(dispatcher));
      this._deviceHandling = deviceHandling;
      // Holds the latest value emitted by the observable and stays false until the first emission.
      allParametersRead.Subscribe(areParamsRead=> AreAllParametersRead = areParamsRead);
    }

    #endregion ctor

    public bool AreAllParametersRead { get; set; }

    public Task<Result<Stream>> DownloadDeviceLog(Stream target, OperationProgress progress, CancellationToken token, string version, string appName)
    {
      return this._dispatcher.Dispatch(ProjectWithDeviceLog(target, token, version, appName), progress);
    }

    public Task<Result<string>> CreateProjectFilename()
    {
      return this._dispatcher.Dispatch(new OperationDelegate<string>((stream, progress) =>
      {
        // The name comes from the supplied function, and ToResult uses the given key as the error
        // when there is no name. No progress is passed.
        return this._logFileNameFunc().ToOption().ToResult("PROJECT_ERROR_DETERMINING_LOGFILENAME");
      }), null);
    }

    public bool HasDevicelogError() => this._deviceHandling.HasDeviceDatalogError();
    public bool IsDeviceRunning() => this._deviceHandling.IsDeviceRunning();

    public IEnumerable<(Register register, object value)> EraseDatalogWriteSet()
    {
      return this._deviceHandling.GetDevicelogEraseWriteSet();
    }

    private OperationDelegate<Stream> ProjectWithDeviceLog(Stream target, CancellationToken token, string version, string appName)
    {
      return new OperationDelegate<Stream>((stream, progress) =>
      {
        // Both memory buffers are disposed when this delegate returns, so the project parts must
        // be written inside the Bind below.
        using (var projectInfo = ProjectCreator.AsMemoryStream(this._registers, this._parameters, this.ProductGuid, version, appName))
        {
          using (var logData = new MemoryStream())
          {
            // The text is a 21-character prefix plus a 10-character dd-MM-yyyy date, 31 ASCII
            // bytes in all, padded with one zero byte to exactly 32.
            byte[] text = Encoding.ASCII.GetBytes("Datalog extracted on " + DateTime.Now.ToString("dd-MM-yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo));
            byte[] array = text
              .Concat(Enumerable.Repeat((byte)0x00, 32 - text.Length))
              .ToArray();
            logData.Write(array, 0, 32);
            // The downloaded log is appended after the header in logData, and only a successful
            // download reaches WriteProjectFileFunc.
            return this._deviceLogFeature.DownloadDeviceLog(logData, token)(stream, progress)
              .Bind(WriteProjectFileFunc(target, projectInfo, logData));
          }
        }
      });
    }

    internal Func<Stream, Result<Stream>> WriteProjectFileFunc(Stream target, MemoryStream projectInfo, MemoryStream log)
    {
      return new Func<Stream, Result<Stream>>(s =>
      {
        try
        {
          // The target is rewound before each part is added.
          target.Seek(0, SeekOrigin.Begin);
          ProjectFile.AddPart(target, projectInfo, ProjectFile.PartUriFromFilename("ProjectInfo.xml")
            , "ProjectInfo.xml.md5", Encoding.ASCII.GetBytes("PROJECT_INFO_SALT_PLACEHOLDER")
            );
          target.Seek(0, SeekOrigin.Begin);
          // The log part reuses the log file name with a .bin extension, for example Unit7.log
          // becomes Unit7.bin, filed under Datalogs.
          var randomName = Path.GetFileNameWithoutExtension(this._logFileNameFunc()) + ".bin";


          // After the header and download writes, logData sits at its end, so it is rewound to
          // copy the whole buffer, header included.
          log.Seek(0, SeekOrigin.Begin);
          ProjectFile.AddPart(target, log, ProjectFile.PartUriFromFilename(randomName, "Datalogs"));
          // The incoming stream passes through unchanged, and any exception while adding parts
          // becomes an error result.
          return F.Ok(s);
        }
        catch (Exception e)
        {

          return F.Error<Stream>(e);
        }
      });
    }
  }
}
