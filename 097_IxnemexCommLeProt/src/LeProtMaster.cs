/*
 * Acts as the master end of a LaBuss link that carries Fumo payloads: it connects devices by
 * numeric address, discovers their software information and parameter descriptions, attaches
 * feature objects, reads and writes parameter values, downloads the data log and moves files both
 * ways. Requests are built by LaBussProtocol and FumoMasterProtocol and pass through
 * SendAndReceive. SendAndReceive holds one lock over the shared DataStream while it flushes,
 * sends, receives, verifies, retries and, unless told not to, acknowledges. Connect must run
 * first, because it builds the parameter list and the features that later call ReadValues,
 * WriteValue, CallUp and the file methods. Parameter descriptions are cached as XML in the
 * optional storage under a key derived from the device name.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt.ApplicationFeatures;
using Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Logging;
using Ixnemex.Common.Utilities;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Comm.LeProt
{
    public class LeProtMaster : Master<LeProtDevice>
    {
        #region Public properties

        /// <summary>
        /// Number of transmit attempts, not extra retries, that SendAndReceive makes per exchange;
        /// SendAndReceive rejects any value below 1 with ArgumentOutOfRangeException.
        /// </summary>
        public const int DefaultTransmitRetries = 3;
        public int TransmitRetries { get; set; } = DefaultTransmitRetries;

        #endregion

        #region Private members

        /// <summary>
        /// Encodes and decodes the Fumo payloads and exposes the LaBussProtocol instance returned
        /// by the LaBuss property, so every telegram passes through this object.
        /// </summary>
        private FumoMasterProtocol _fumo;
        /// <summary>
        /// Serializes whole request/response exchanges, so two callers, for example a keep-alive
        /// and a parameter read, cannot interleave bytes on DataStream.
        /// </summary>
        private readonly object _requestLock = new object();
        private readonly ILogger _log;
        /// <summary>
        /// Optional XML store for parameter descriptions; when it is null, Connect neither reads
        /// nor writes the cache through this class.
        /// </summary>
        private readonly IStorage<string, XDocument> _storage;
        /// <summary>
        /// Stamped with UtcNow after every SendAndReceive outcome, success or failure, and during
        /// file transfers.
        /// </summary>
        private DateTime _lastKeepAliveTime;

        #endregion

        #region Constructors

        /// <summary>
        /// Private so that construction goes through the static Create overloads; the transport may
        /// be null, and every access to its instance name here is null-conditional.
        /// </summary>
        private LeProtMaster(
            IDeviceFactory<LeProtDevice> deviceFactory,
            ITransport transport,
            IStorage<string, XDocument> storage)
            : base(deviceFactory, transport)
        {
            _storage = storage;
            _fumo = new FumoMasterProtocol(transport?.ConnectionInfo.InstanceName);
            // A blank or missing instance name gives the base logger name; otherwise the name is
            // appended, so several masters log under separate categories.
            var logName = string.IsNullOrWhiteSpace(transport?.ConnectionInfo.InstanceName)
                ? "Log.Ixnemex.Comm.LeProt.LeProtMaster"
                : "Log.Ixnemex.Comm.LeProt.LeProtMaster." + transport.ConnectionInfo.InstanceName;
            _log = ApplicationLogging.CreateLogger(logName);
        }
        
        #endregion

        #region High-level members

        private void DumpShortTermMemory()
        {
        }

        /// <summary>
        /// Connect runs in stages (call-up, software id, parameter descriptions, application
        /// features, feature wiring) and reports each stage on a slice of the caller's progress,
        /// with every message prefixed "Connect:".
        /// </summary>
        public override OperationDelegate<Nothing> Connect(string id)
            => (stream, progress) =>
            {
                var myProgress = progress?.ZeroTo(0.10);
                myProgress?.Invoke(0.00, "Connect:Begin...");

                // First throws if no device has this id, and Byte.Parse throws if the id is not a
                // number from 0 to 255, so the id doubles as the bus address.
                var device = Devices.First(d => d.Id == id);
                var address = Byte.Parse(device.Id);
                myProgress?.Invoke(0.50, "Connect:CallUp...");
                var callupRes = CallUp(address);
                // A failed call-up ends Connect before the device is reset or touched in any other
                // way.
                if (!callupRes)
                    return F.Error(new Exception("Could not connect."));
                device.Reset();

                myProgress?.Invoke(0.80, "Connect:Software id...");

                var rawInformation = GetSwId(address);
                var information = LeProtUtilities.ParseInformation(rawInformation);
                var name = LeProtUtilities.InfoName(information);

                var softFeatures = LeProtUtilities.InfoSoftFeatures(information);

                device.Information = information;
                device.Name = name;
                device.SoftFeatures = new SoftFeatures(softFeatures);
                // The Bluetooth LE transport always selects BlePrototype; otherwise a full-buffer
                // device gets LeProt2Old and every other device gets Cim5SmallBuffer. The mode
                // then fixes the read chunk sizes in NumberOfBytesAndRequests.
                device.CompatibilityMode =
                    Transport.ConnectionInfo.Transport == "BlueToothBle"
                        ? LeProtCompatibilityMode.BlePrototype
                        : (device.SoftFeatures.SupportsFullBuffer
                            ? LeProtCompatibilityMode.LeProt2Old
                            : LeProtCompatibilityMode.Cim5SmallBuffer);

                myProgress?.Invoke(1.00, "Connect:RDB...");
                var progressUpdate1or2 = myProgress?.ContinueTo(0.90);
                // For a device named "X" the key is "Params_X.xml"; a cached document is used
                // first, and only a cache miss triggers the slow upload, through Upload2 when the
                // device supports it and Upload1 otherwise.
                var parametersKey = "Params_" + name + ".xml";
                var parameters = LeProtUtilities.LoadParameterInfo(parametersKey, _storage) ??
                                 (device.SoftFeatures.SupportsUpload2
                                     ? GetParametersViaUpload2(address, device.SoftFeatures,
                                         (double p, string l) =>
                                         {
                                             progressUpdate1or2?.Invoke(p, "Connect:" + l);
                                         })
                                     : GetParametersViaUpload1(address, device.SoftFeatures,
                                         (double p, string l) =>
                                         {
                                             progressUpdate1or2?.Invoke(p, "Connect:" + l);
                                         }));

                var nextProgressUpdate =
                    progressUpdate1or2?.ContinueTo(0.99);
                nextProgressUpdate?.Invoke(0.00, "Connect:AppFeat's...");

                // The cache is written only when storage exists, parameters were obtained and the
                // key is still absent, so an existing entry is never overwritten here; a
                // serialization failure leaves nothing stored.
                if (_storage != null && parameters != null)
                    _storage.GetItem(parametersKey)
                    .Match(
                        () =>
                        {
                            var xDocOption = ParameterFile.SerializeParameterInfo(rawInformation, parameters)
                                                  .ToOption();
                            xDocOption.Match(() => { }, xDoc =>
                            {
                                _storage?.AddItem(parametersKey, xDoc);
                            });
                        },
                        xDoc =>
                        {
                        });

                // The empty feature set stays in place unless the AppFeat file downloads with a
                // non-zero length, so a failed or empty download still lets Connect finish.
                device.ApplicationFeatures = new DeviceApplicationFeatures(null);
                if (device.SoftFeatures.SupportsFileDownload)
                {
                    using (var appFeatStream = new MemoryStream())
                    {
                        var downloadAppFeatRes =
                            DownloadFile(device.Address, "AppFeat", appFeatStream, CancellationToken.None)(stream, (OperationProgress)nextProgressUpdate);

                        downloadAppFeatRes.Match(
                            _ =>
                            {
                                if (appFeatStream.Length > 0)
                                {
                                    // DownloadFile leaves the memory stream positioned at its end,
                                    // so it must be rewound before the protobuf loader reads it.
                                    appFeatStream.Seek(0, SeekOrigin.Begin);
                                    device.ApplicationFeatures = ApplicationFeaturesProtobufLoader.Load(appFeatStream);
                                }
                            },
                            e =>
                            {
                                // Just log a warning and move on with the program
                                _log.LogWarning($"ApplicationFeature download failed:\n{e}");
                            });
                    }
                }

                var progressUpdate3 = nextProgressUpdate?.ToEnd();
                progressUpdate3?.Invoke(0.00, "Connect:Finalizing...");
                // The read callback splits requests to fit the device's compatibility mode; the
                // write callback sends values one at a time and returns their parameter infos in
                // input order.
                var paramFeature = new ParametersFeature(
                    device.CompatibilityMode,
                    parameters,
                    (readSeq, readProgress) =>
                        ReadValues(device.Address, readSeq, device.CompatibilityMode, readProgress),
                    (writeSeq, writeProgress) =>
                    {
                        // Progress after each write is (i+1)/len; with four values it reports
                        // 0.25, 0.5, 0.75 and 1.0, and an empty sequence writes nothing and
                        // reports nothing.
                        var len = (double)writeSeq.Count();
                        writeSeq.Iterate((v, i) =>
                        {
                            WriteValue(device.Address, v);
                            writeProgress?.Invoke((i + 1.0d) / len, "WriteParameter");
                        });
                        return writeSeq.Select(v => (LeProtParameterInfo)v.Information).ToList();
                    }
                    );

                // The same ParametersFeature instance is registered under both the ValueInfo and
                // the LeProtParameterInfo interfaces; the keep-alive feature reuses CallUp on this
                // address with a 1000 ms TimeSpan.
                device
                    .AddFeature<IDeviceParametersFeature<ValueInfo>>(paramFeature)
                    .AddFeature<IDeviceParametersFeature<LeProtParameterInfo>>(paramFeature)
                    .AddFeature<IDeviceLogFeature>(new LeProtDeviceLogFeature(this, address))
                    .AddFeature<IDeviceFileOperationsFeature>(new FileOperationsFeature(this, address, device.SoftFeatures))
                    .AddFeature<IDeviceKeepAliveFeature>(new DeviceKeepAliveFeature(TimeSpan.FromMilliseconds(1000.0), () => CallUp(address)));

                // The unlock feature is offered only on the two Bluetooth transports and the
                // simulated one, and only when TryCreate finds what it needs in the parameter
                // feature.
                if (Transport.ConnectionInfo.Transport == "BlueToothBle" ||
                    Transport.ConnectionInfo.Transport == "BlueToothSpp" ||
                    Transport.ConnectionInfo.Transport == "Simulated")
                {
                    BluetoothUnlockFeature
                        .TryCreate(paramFeature)
                        .Match(
                            () => { },
                            f =>
                            {
                                device.AddFeature<IBluetoothUnlockFeature>(f);
                            });
                }

                // Baud-rate switching needs both device support and a COM-port or simulated
                // transport.
                if (device.SoftFeatures.SupportsBaudrateSwitching)
                    if (Transport.ConnectionInfo.Transport == "ComPort" ||
                        Transport.ConnectionInfo.Transport == "Simulated")
                        device.AddFeature<IBaudRateSwitchingFeature>(
                            new BaudRateSwitchingFeature(
                                this,
                                device.Address));

                progressUpdate3?.Invoke(1.00, "Connect:Done.");

                return F.Ok();
            };

        /// <summary>
        /// Sends the call telegram without the master acknowledge and checks for an ack reply; only
        /// CommunicationException becomes false, so any other exception still propagates.
        /// </summary>
        internal bool CallUp(byte address)
        {
            _log.LogInformation("Callup.");

            var request = LaBussProtocol.EncodeCall(address);
            try { var response = SendAndReceive(address, request, TransmitRetries, true); LaBuss.DecodeAck(response); return true; } catch (CommunicationException) { return false; }
        }

        /// <summary>
        /// Keep-alive is a single call-up; Byte.Parse makes a non-numeric or out-of-range id throw
        /// rather than return an error result.
        /// </summary>
        public override OperationDelegate<Nothing> KeepAlive(string id)
            => (stream, progress) =>
            {
                var address = Byte.Parse(id);
                if (!CallUp(address))
                    return F.Error(new CommunicationException("Device with id=" + id + " did not respond."));

                return F.Ok();
            };

        /// <summary>
        /// The reply to the software-id request is decoded into the raw information string that
        /// Connect parses and also stores with the cached parameters.
        /// </summary>
        internal string GetSwId(byte address)
        {
            var request = LaBussProtocol.EncodeSwId(address);
            var response = SendAndReceive(address, request, TransmitRetries);
            var sw = LaBuss.DecodeInformation(response);
            return sw;
        }

        internal void SwitchSlaveBaudRate(byte address, int newBaudRate)
        {
            // The requested baud rate must be a key of LaBuss.SpeedSteps, and the mapped step byte
            // is sent as the command argument; an unknown rate throws before anything is sent.
            if (!LaBuss.SpeedSteps.TryGetValue(newBaudRate, out var steps))
                throw new ArgumentException($"Unsupported baud rate {newBaudRate}.", nameof(newBaudRate));
            var request = LaBussProtocol.EncodeCommand(address, CommandOffset.ChangeBaudrate, new[] { steps });
            var response = SendAndReceive(address, request, TransmitRetries);
            // A reply that is not a valid ack is wrapped as CommunicationException, keeping the
            // original exception as inner.
            try
            {
                LaBuss.DecodeAck(response);
            }
            catch (Exception e)
            {
                throw new CommunicationException("Invalid baud rate switching response from device.", e);
            }
        }

        /// <summary>
        /// Reads the Upload1 parameter descriptions from the slave.
        /// </summary>
        internal Upload1[] GetUploads(
            byte address,
            CancellationToken token,
            OperationProgress progress)
        {
            var response = new List<Upload1>();
            // The task and par cursors walk the slave's tasks; tasks is learned from the first
            // reply, and pars is re-read from the reply at the start of each task (par == 0), so
            // tasks may differ in size.
            byte task = 0, tasks = 0;
            ushort par = 0, pars = 0;
            do
            {
                // Cancellation ends the walk early and returns the descriptions read so far, not
                // an error.
                if (token.IsCancellationRequested)
                    break;

                var fumogram = _fumo.EncodeUpload1(task, par);
                var telegram = LaBuss.EncodeFumogram(address, fumogram, true);
                var result = SendAndReceive(address, telegram, TransmitRetries);
                // Transport and telegram decoding errors are raised here, outside the try, so they
                // propagate unchanged; only Upload1 decoding failures are rewrapped below.
                var data = LaBuss.DecodeAnswer(result, LaBussTelegramType.Call).Data;
                try
                {
                    var upload1Response = FumoMasterProtocol.DecodeUpload1Response(data);
                    if (tasks == 0)
                        tasks = upload1Response.NumberOfTask;
                    if (par == 0)
                        pars = upload1Response.NumberOfParInTask;
                    // With tasks = 2 and pars = 3, reads go (0,0), (0,1), (0,2); after the third,
                    // par equals pars, so par resets to 0 and task becomes 1, and the loop ends
                    // once task reaches tasks. A reply that reports zero parameters stops the
                    // loop, since par becomes 1 and 1 < 0 fails.
                    par += 1;
                    if (par == pars)
                    {
                        par = 0;
                        task += 1;
                    }

                    response.Add(upload1Response);
                    // The fraction is task/tasks + par/(tasks·pars); with tasks = 2 and pars = 3,
                    // after cursor (0,2) it is 0 + 2/6 ≈ 0.33, and the Math.Max guards keep a zero
                    // count from dividing by zero.
                    progress?.Invoke(
                        task / Math.Max((double)tasks, 1) +
                        par / Math.Max((double)tasks, 1) / Math.Max((double)pars, 1),
                        nameof(GetUploads));
                }
                catch (Exception e)
                {
                    // Only the message of the decoding exception is kept; the exception itself is
                    // not attached as inner.
                    throw new CommunicationException($"Unable to decode an Upload1 structures ('{e.Message}').");
                }
            } while (task < tasks && par < pars);

            progress?.Invoke(1.0, nameof(GetUploads));

            return response.ToArray();
        }

        /// <summary>
        /// Reads the Upload2 parameter descriptions from the slave.
        /// </summary>
        internal Upload2[] GetUpload2s(
            byte address,
            CancellationToken token,
            OperationProgress progress)
        {
            // First, one entry must be read to find the number of entries. Reading all
            // entries at once requires to much memory in the controller if the number
            // of entries is large.
            var maxNumberOfEntries =
                _fumo
                .EncodeUpload2Request(0, 1)
                .Apply(fumoRequest => LaBuss.EncodeFumogram(address, fumoRequest, true))
                .Apply(laBussRequest => SendAndReceive(address, laBussRequest, TransmitRetries))
                .Apply(laBussResponse => LaBuss.DecodeAnswer(laBussResponse, LaBussTelegramType.Call).Data)
                .Apply(fumoResponse => _fumo.DecodeUpload2Response(fumoResponse, fumoResponse.Length / Upload2.StructSize))
                .Apply(responseUpload2s => responseUpload2s[0].Max);

            // Entries are fetched in chunks of nine starting at index 1, and the loop stops at an
            // entry named "[Empty]", at a reply with fewer than nine structures, or on
            // cancellation.
            const int ENTRIES_READ_PER_REQUEST = 9;
            var response = new List<Upload2>();
            var reachedEnd = false;
            UInt16 startIndex = 1; // start from 1, not 0!

            // With 20 entries, requests start at 1, 10 and 19; the third reply holds two
            // structures, so expectedResponseSize is 2 and the loop ends.
            while (!token.IsCancellationRequested && !reachedEnd)
            {
                var fumoRequest = _fumo.EncodeUpload2Request(startIndex, ENTRIES_READ_PER_REQUEST);
                var laBussRequest = LaBuss.EncodeFumogram(address, fumoRequest, true);

                // Each chunk request is repeated through Retry.InvokeWithRetryAndRethrow on top of
                // SendAndReceive's own TransmitRetries attempts, and the last failure is rethrown.
                var fumoResponse =
                    Retry.InvokeWithRetryAndRethrow<byte[], Exception>(
                        () =>
                        {
                            var laBussResponse = SendAndReceive(address, laBussRequest, TransmitRetries);
                            return LaBuss.DecodeAnswer(laBussResponse, LaBussTelegramType.Call).Data;
                        },
                        3,
                        500,
                        null);

                try
                {
                    // The structure count is the reply length divided by Upload2.StructSize, using
                    // integer division, so trailing bytes that do not fill a whole structure are
                    // ignored.
                    var expectedResponseSize = fumoResponse.Length / Upload2.StructSize;
                    var currentResponse = _fumo.DecodeUpload2Response(fumoResponse, expectedResponseSize);

                    foreach (var decodedUpload2 in currentResponse)
                    {
                        if (ValueInfo.BytesToString(decodedUpload2.Name) != "[Empty]")
                        {
                            response.Add(decodedUpload2);
                            // Progress is measured against the Max value from the first
                            // single-entry probe, so a wrong Max only skews the reported fraction,
                            // not what is read.
                            progress?.Invoke(response.Count / Math.Max((double)maxNumberOfEntries, 1), nameof(GetUpload2s));
                        }
                        else
                        {
                            reachedEnd = true;
                            break;
                        }
                    }

                    if (expectedResponseSize < ENTRIES_READ_PER_REQUEST) // we got less than max =>  reached end
                        reachedEnd = true;
                }
                catch (Exception e)
                {
                    throw new CommunicationException("Unable to decode one or more upload2 structures ('" + e.Message + "').", e);
                }

                startIndex += ENTRIES_READ_PER_REQUEST;
            }

            progress?.Invoke(1.0, nameof(GetUpload2s));

            return response.ToArray();
        }

        /// <summary>
        /// Convenience overload that sends a single index through the array form.
        /// </summary>
        internal byte[] GetRaw(byte address, ParameterIndex index, int maxDataBytes)
            => GetRaw(address, new[] { index }, maxDataBytes);

        /// <summary>
        /// Sends one Fumo GetRaw request for all the indexes and returns the concatenated raw value
        /// bytes; callers must split them in the same order as the indexes.
        /// </summary>
        internal byte[] GetRaw(byte address, ParameterIndex[] indexes, int maxDataBytes)
        {
            var fumoRequest = _fumo.EncodeGetRawRequest(indexes, maxDataBytes);
            _log.LogInformation("GetRaw: Encoding fumogram.");
            var laBussRequest = LaBuss.EncodeFumogram(address, fumoRequest, true);
            // The byte counts are formatted only when Information logging is enabled, and a null
            // array is logged as "null" instead of being counted.
            if (_log.IsEnabled(LogLevel.Information))
                _log.LogInformation("GetRaw: Sending request ({0} bytes) and receiving response.",
                    laBussRequest != null ? laBussRequest.Count().ToString() : "null");
            var laBussResponse = SendAndReceive(address, laBussRequest, TransmitRetries);
            if (_log.IsEnabled(LogLevel.Information))
                _log.LogInformation("GetRaw: Received response ({0} bytes).",
                    laBussResponse != null ? laBussResponse.Count().ToString() : "null");
            _log.LogInformation("GetRaw: Decoding fumogram.");
            var fumoResponse = LaBuss.DecodeAnswer(laBussResponse, LaBussTelegramType.Call).Data;
            if (_log.IsEnabled(LogLevel.Information))
                _log.LogInformation("GetRaw: Decoded fumogram ({0} bytes).",
                    fumoResponse != null ? fumoResponse.Count().ToString() : "null");
            return _fumo.DecodeGetRaw(fumoResponse);
        }

        /// <summary>
        /// Builds parameter infos from Upload1 entries, skipping entries whose task reports no
        /// parameters; a repeated Id throws CommunicationException and aborts Connect.
        /// </summary>
        internal LeProtParameterInfo[] GetParametersViaUpload1(
            byte address,
            SoftFeatures softFeatures,
            OperationProgress progress)
        {
            var parameters = new List<LeProtParameterInfo>();
            var uploadSeq = GetUploads(address, CancellationToken.None, progress);

            foreach (var upload in uploadSeq)
            {
                if (upload.NumberOfParInTask > 0)
                {
                    var newparameter = LeProtUtilities.CreateParameter(upload, new ParameterIndex(upload.Task, upload.Par),
                        softFeatures);
                    if (parameters.Any(p => p.Id == newparameter.Id))
                        throw new CommunicationException("Error in Upload1. " + newparameter.Id + " is a doublet");
                    parameters.Add(newparameter);
                }
            }

            return parameters.ToArray();
        }

        /// <summary>
        /// Turns the flat Upload2 list into grouped parameters: header entries start a group, and
        /// the other entries become parameters numbered within the current group.
        /// </summary>
        internal LeProtParameterInfo[] GetParametersViaUpload2(
            byte address,
            SoftFeatures softFeatures,
            OperationProgress progress)
        {
            var parameters = new List<LeProtParameterInfo>();

            var upload2s = GetUpload2s(address, CancellationToken.None, progress);
            string currentGroup = null;

            // Group starts at -1 so the first header yields group 0. For [header A, p1, p2, header
            // B, p3] the indexes are (0,0), (0,1) and (1,0).
            var currentParamIndex = new ParameterIndex() { Group = -1 };
            foreach (var upload2 in upload2s)
            {
                // An entry of type 0x0e is treated as a group header, and its name becomes the
                // group name for the entries that follow.
                if (upload2.Type == 0x0e)
                {
                    currentGroup = LeProtUtilities.BytesToString(upload2.Name);
                    currentParamIndex.Parameter = 0;
                    currentParamIndex.Group++;
                }
                else
                    try
                    {
                        // Entries before the first header, or under a header with an empty name,
                        // are dropped.
                        if (!string.IsNullOrEmpty(currentGroup))
                        {
                            var newparameter = LeProtUtilities.CreateParameter(
                                upload2,
                                currentGroup,
                                currentParamIndex,
                                softFeatures);

                            // The duplicate check throws inside the surrounding try, so a
                            // duplicate, like any CommunicationException from CreateParameter, is
                            // dropped without advancing the parameter counter.
                            if (parameters.Any(p => p.Id == newparameter.Id))
                                throw new CommunicationException("Error in Upload2. " + newparameter.Id + " is a doublet");

                            parameters.Add(newparameter);
                            currentParamIndex.Parameter++;
                        }
                    }
                    catch (CommunicationException)
                    {
                    }
            }

            return parameters.ToArray();
        }

        /// <summary>
        /// Read by other classes in this assembly; only this class sets it, through the private
        /// setter or the backing field.
        /// </summary>
        internal DateTime LastKeepAliveTime
        {
            get => _lastKeepAliveTime;
            private set => _lastKeepAliveTime = value;
        }

        /// <summary>
        /// Central exchange routine: it validates its arguments, takes _requestLock, makes up to
        /// transmitAttempts send/receive/verify rounds, then either acknowledges and returns the
        /// verified reply or throws CommunicationException.
        /// </summary>
        private byte[] SendAndReceive(int address, byte[] request, int transmitAttempts, bool dontSendAck = false)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            if (request.Length == 0)
                throw new ArgumentException(nameof(request));
            if (transmitAttempts < 1)
                throw new ArgumentOutOfRangeException(nameof(transmitAttempts));

            _log.LogInformation("SendAndReceive called.");

            lock (_requestLock)
            {
                // A null DataStream skips the whole exchange and falls through to the "not open"
                // exception after the lock block.
                if (DataStream != null)
                {
                    var streamClosedErrorMsg = "doSendReceive: Stream closed.";

                    // Flushes before sending so stale buffered bytes are cleared first. Receive
                    // returns an empty array on timeout, so LaBuss.VerifyResponse decides whether
                    // the reply is valid. Every exception is turned into an error result so the
                    // retry logic can inspect it.
                    Result<byte[]> DoSendReceive(byte[] sendData)
                    {
                        try
                        {
                            if (DataStream == null)
                                return F.Error(streamClosedErrorMsg);

                            DataStream.Flush();
                            Send(sendData);
                            var receiveData = Receive();
                            return Result.Map(LaBuss.VerifyResponse(receiveData), _ => receiveData);
                        }
                        catch (Exception e)
                        {
                            _log.LogError("doSendReceive failed with exception:\n{e}\n", e);
                            return F.Error(e);
                        }
                    }

                    // Recursive retry: with attempts = 3 there are at most three DoSendReceive
                    // calls, the third failure is returned, and the log flag is not otherwise
                    // used.
                    Result<byte[]> SendReceiveWithRetry(byte[] data, int attempts, bool log)
                    {
                        if (attempts <= 0)
                            throw new ArgumentException("attempts must be >= 0");

                        var attemptResult = DoSendReceive(data);
                        return attemptResult.Match<Result<byte[]>>(
                            r => F.Ok(r),
                            e =>
                            {
                                // The stream-closed error is recognised by its message text and
                                // returned at once, because retrying cannot succeed without a
                                // stream.
                                if (e.Message == streamClosedErrorMsg)
                                    return F.Error(e);

                                if (attempts - 1 > 0)
                                {
                                    _log.LogInformation("SendAndReceive: retry (reason: " + e.Message + ").");
                                    return SendReceiveWithRetry(data, attempts - 1, true);
                                }

                                return F.Error(e);
                            });
                    }

                    var result = SendReceiveWithRetry(request, transmitAttempts, false);
                    return result.Match<byte[]>(
                        response =>
                        {
                            // The master acknowledge goes out after the verified reply, still
                            // inside the lock, unless the caller asked to suppress it, as CallUp
                            // does.
                            LastKeepAliveTime = DateTime.UtcNow;
                            if (!dontSendAck)
                            {
                                _log.LogInformation("Sending acknowledge.");
                                var ack = LaBussProtocol.MasterEncodeAck((byte)address);
                                Send(ack);
                            }

                            return response;
                        },
                        e =>
                        {
                            LastKeepAliveTime = DateTime.UtcNow;
                            _log.LogInformation("SendAndReceive: No connection to device or device is rebooted.");
                            DumpShortTermMemory();
                            // An existing CommunicationException is rethrown as it is, and any
                            // other error is wrapped, so callers only need to catch
                            // CommunicationException.
                            if (e is CommunicationException)
                                throw e;
                            throw new CommunicationException(e.Message, e);
                        });
                }

                _log.LogError("SendAndReceive: The communication port is not open.");
                DumpShortTermMemory();
                throw new CommunicationException("The communication port is not open.");
            }
        }

        /// <summary>
        /// Write failures are logged and not rethrown, so a failed send shows up later as a bad or
        /// empty reply in Receive and VerifyResponse.
        /// </summary>
        private void Send(byte[] request)
        {
            try
            {
                DataStream.Write(request, request.Length);
                if (_log.IsEnabled(LogLevel.Debug))
                {
                    // The hex dump is written only when Debug logging is enabled.
                    _log.LogInformation("Send: {0} bytes written to serial port.", request.Length);
                    foreach (var line in StringUtilities.FormatBytes(request, "    ", 16))
                        _log.LogDebug(line);
                }
            }
            catch (Exception e)
            {
                _log.LogError("Send: Failed writing to serial port.\n Exception: {0}.\n", e);
                DumpShortTermMemory();
            }
        }

        /// <summary>
        /// Reads one telegram through LaBussProtocol.ReadResponse and returns an empty array
        /// instead of throwing on timeout or on any other error.
        /// </summary>
        private byte[] Receive()
        {
            _log.LogDebug("Receive called.");
            var loggedResponse = new List<byte>();
            // Every byte read is also copied into loggedResponse, so a partial telegram can still
            // be dumped when the read fails midway.
            Func<byte, byte> logByteFunc = value =>
            {
                loggedResponse.Add(value);
                return value;
            };

            try
            {
                var response = LaBussProtocol.ReadResponse(() => DataStream.Read(1).Select(logByteFunc).First());
                if (_log.IsEnabled(LogLevel.Debug))
                {
                    foreach (var line in StringUtilities.FormatBytes(response, "    ", 16))
                        _log.LogDebug(line);
                }

                _log.LogInformation("Receive: Received {0} bytes.", response.Length);
                return response;
            }
            catch (TimeoutException)
            {
                if (_log.IsEnabled(LogLevel.Information))
                {
                    foreach (var line in StringUtilities.FormatBytes(loggedResponse, "    ", 16))
                        _log.LogInformation(line);
                }

                _log.LogInformation("Receive: Timeout ({0} bytes received).", loggedResponse.Count);
                return new byte[0];
            }
            catch (Exception e)
            {
                if (_log.IsEnabled(LogLevel.Information))
                {
                    foreach (var line in StringUtilities.FormatBytes(loggedResponse, "    ", 16))
                        _log.LogInformation(line);
                }

                _log.LogError("Receive: Exception {0}.", e);
                DumpShortTermMemory();
                return new byte[0];
            }
        }

        /// <summary>
        /// Splits the requested infos into chunks that fit the compatibility mode, reads each chunk
        /// with one GetRaw exchange, and returns the decoded values in the input order.
        /// </summary>
        public IEnumerable<LeProtParameterValue> ReadValues(
            byte address,
            IEnumerable<LeProtParameterInfo> valueInfos,
            LeProtCompatibilityMode compatibilityMode,
            OperationProgress progress = null)
        {
            var infos = new List<LeProtParameterInfo>(valueInfos);
            var requests = SplitToReadRequests(infos, compatibilityMode).ToList();
            // After chunk i, progress is reported as i/count, so with four chunks it reads 0,
            // 0.25, 0.5 and 0.75, then 1.0 at the end; ToList forces the reads to run here, in
            // order.
            var ret = requests.SelectMany(
                (r, i) =>
                {
                    var res = GetParamValues(address, r, compatibilityMode);
                    progress?.Invoke(i / (double)requests.Count, nameof(ReadValues));
                    return res;
                }
            ).ToList();

            progress?.Invoke(1.0, nameof(ReadValues));

            return ret;
        }

        /// <summary>
        /// Greedy packing: a parameter joins the open request while the request holds fewer than
        /// the count cap and the running byte total stays within the byte budget; otherwise the
        /// open request is closed and the parameter starts a new one.
        /// </summary>
        private static IEnumerable<IEnumerable<LeProtParameterInfo>> SplitToReadRequests(
            IEnumerable<LeProtParameterInfo> parameters,
            LeProtCompatibilityMode compatibilityMode)
        {
            var ret = new List<List<LeProtParameterInfo>>();
            int nBytes = 0;

            (var nRequestBytes, var nRequestPars) = NumberOfBytesAndRequests(compatibilityMode);

            var req = new List<LeProtParameterInfo>();
            foreach (var p in parameters)
            {
                nBytes += p.Size;
                // Under Cim5SmallBuffer (70 bytes, 24 parameters), sizes 30, 30 and 20 give
                // running totals 30, 60 and 80; 80 exceeds 70, so [30,30] is closed and the
                // running total restarts at 20. A single parameter larger than the budget still
                // goes alone into a request of its own.
                if (req.Count < nRequestPars && nBytes <= nRequestBytes)
                    req.Add(p);
                else
                {
                    ret.Add(new List<LeProtParameterInfo>(req));
                    nBytes = p.Size;
                    req.Clear();
                    req.Add(p);
                }
            }
            if (req.Count > 0)
                ret.Add(new List<LeProtParameterInfo>(req));

            return ret;
        }

        /// <summary>
        /// Returns the max bytes per read request to allow the slave to respond in time.
        /// </summary>
        internal static (int bytes, int requests) NumberOfBytesAndRequests(LeProtCompatibilityMode compatibilityMode)
        {
            // The first value is the byte budget, also passed to GetRaw as maxDataBytes; the
            // second caps the number of parameters per request. Modes not listed, such as
            // LeProt2Old, use the default.
            switch (compatibilityMode)
            {
                case LeProtCompatibilityMode.CsvhBufferBug:
                    return (240, 120);
                case LeProtCompatibilityMode.Cim5SmallBuffer:
                    return (70, 24);
                case LeProtCompatibilityMode.BlePrototype:
                    return (70, 30);
                default:
                    return (241, 120);
            }
        }

        /// <summary>
        /// Null infos are removed before the indexes are built, so the value list and the raw data
        /// stay aligned.
        /// </summary>
        private IEnumerable<LeProtParameterValue> GetParamValues(
            byte address, 
            IEnumerable<LeProtParameterInfo> request,
            LeProtCompatibilityMode compatibilityMode)
        {
            var parameterRequest = request
                .Where(p => p != null)
                .ToList();

            var indexes = parameterRequest.Select(p => p.Index).ToList();
            var data = GetRaw(
                address,
                indexes.ToArray(),
                NumberOfBytesAndRequests(compatibilityMode).bytes);

            var response = parameterRequest.Select(p => new LeProtParameterValue(p)).ToList();
            var dataIndex = 0;
            // Each Decode consumes its own bytes and advances dataIndex, so the values must be
            // decoded in the same order as the indexes sent.
            response.Iterate(v => v.Decode(data, ref dataIndex));
            return response;
        }

        /// <summary>
        /// Encodes the value and writes it, then logs it; the log line is written even when the
        /// encoded bytes were empty and nothing was sent.
        /// </summary>
        public void WriteValue(byte address, LeProtParameterValue value)
        {
            WriteValue(address, (LeProtParameterInfo)value.Information, value.Encode());

            _log.LogInformation(
                $"SetPar: {value.Information.Id} <- {value} of type {((LeProtParameterInfo)value.Information).DataType}\n");
        }

        public void WriteValue(byte address, LeProtParameterInfo parameter, byte[] value)
        {
            // A null or empty encoded value is skipped without error, so no telegram is sent.
            if (value == null || value.Length == 0)
                return;

            SetPar(address, parameter.Index, (byte)parameter.DataType, value);
        }

        /// <summary>
        /// The data-type enum is narrowed to a byte for the Fumo SetPar request; the reply is
        /// checked only by SendAndReceive's verification.
        /// </summary>
        internal void SetPar(byte address, ParameterIndex index, byte type, byte[] value)
        {
            var fumogram = _fumo.EncodeSetPar(index, type, value);
            var telegram = LaBuss.EncodeFumogram(address, fumogram, true);
            SendAndReceive(address, telegram, TransmitRetries);
        }

        /// <summary>
        /// Returns false on cancellation and true once every batch has been written to target;
        /// communication and data errors throw.
        /// </summary>
        internal bool DownloadDataLog(
            byte address,
            Stream target,
            CancellationToken token,
            OperationProgress progress)
        {
            _log.LogInformation("Initiating datalog download.");

            // Enters log mode and activates the log service, repeating both exchanges until the
            // activation reply carries exactly 19 bytes; that reply is decoded as the filter spec.
            bool logCleared = false;
            while (!logCleared)
            {
                // Enter log mode
                var request = LaBussProtocol.EncodeLog(address, LogCommand.Config, true);
                var result = SendAndReceive(address, request, TransmitRetries);
                LaBuss.DecodeAck(result);

                // Activate log service
                request = LaBussProtocol.EncodeLog(address, LogCommand.Config, false);
                result = SendAndReceive(address, request, TransmitRetries);
                var data = LaBuss.DecodeLog(result).Data;

                // If the log filter spec is all zeroes, we're good
                if (data.Length == 19)
                {
                    logCleared = true;

                    var filterSpec = LeProtLogFilterSpec.Deserialize(data, 0);

                    // A filter spec that differs from the default (all zero except section-to of
                    // 255) gets a 100 ms pause before the loop is left.
                    if (filterSpec.ucUploadType != 0 ||
                        filterSpec.ulTypeMask != 0 ||
                        filterSpec.ucSectionFrom != 0 ||
                        filterSpec.ucSectionTo != 255 ||
                        filterSpec.ulDateFrom != 0 ||
                        filterSpec.ulDateTo != 0 ||
                        filterSpec.ulReserved != 0)
                    {
                        Thread.Sleep(100);
                        break;
                    }
                }

                if (token.IsCancellationRequested)
                    return false;
            }

            if (token.IsCancellationRequested)
                return false;

            // Loop over all the batches
            ushort nnn = 0, mmm = 0; // nnn: seq no, mmm: tot batches
            // nnn is the last batch received and mmm the total reported by the slave; the loop
            // ends only after at least one batch has made nnn equal mmm. With mmm = 3, batches 1,
            // 2 and 3 are read.
            while (nnn == 0 || nnn != mmm)
            {
                _log.LogDebug(
                    nnn == 0
                        ? LogCommand.ReadFirst.ToString()
                        : $"Batch: {nnn}/{mmm}");

                // Call the slave for read first or read next batch
                var request = LaBussProtocol.EncodeLog(
                    address,
                    nnn == 0 ? LogCommand.ReadFirst : LogCommand.ReadNext,
                    false);

                byte[] result;
                // Loop until valid response...
                var nAttempt = 0;
                // Each attempt sends once, so every failure is seen here; a retry re-requests the
                // same batch with ReadSame, or ReadFirst before any batch, and the
                // TransmitRetries-th failure is rethrown.
                while (true)
                {
                    try
                    {
                        result = SendAndReceive(address, request,
                            1); // Try just once so we can 'look for' unexpected responses
                        break;
                    }
                    catch (CommunicationException txEx)
                    {
                        if (++nAttempt == TransmitRetries) throw;
                        _log.LogInformation(
                            $"Download error: Retry {nAttempt}/{TransmitRetries}: Reason ({txEx.Message}).");
                        request = LaBussProtocol.EncodeLog(
                            address,
                            nnn == 0 ? LogCommand.ReadFirst : LogCommand.ReadSame,
                            false);
                    }
                }

                // A reply shorter than four bytes, or one starting with 0xFFFFFFFF, carries no
                // batch; the loop pauses 10 ms and requests again with nnn unchanged.
                var data = LaBuss.DecodeLog(result).Data;

                // Decode the first part of the response
                if (data.Length >= 4 && BitConverter.ToUInt32(data, 0) != 0xFFFFFFFF)
                {
                    // Update batch count so now we're to transfer the given total
                    // no of batches (not updating this would result in pretty much
                    // infinite loop = bad!).
                    mmm = BitConverter.ToUInt16(data, 0);
                    // Bytes 0–1 give the total batch count and bytes 2–3 the batch number; a total
                    // below the batches already received is treated as corrupt data.
                    if (mmm < nnn)
                    {
                        throw new InvalidDataException("batchCount");
                    }

                    var nextBatchNumber = BitConverter.ToUInt16(data, 2);

                    // CIM-4932: Prevent rollover from making nnn recursively increasing.
                    if (nnn == nextBatchNumber)
                        continue;// The value of rolled-over batch number is same as previous batch
                    // Batch numbers must rise by exactly one; with nnn = 4, only 5 is accepted,
                    // and any other number throws InvalidDataException.
                    if (nnn != nextBatchNumber - 1)
                    {
                        _log.LogError(
                            "Unexpected batchNumber: {batchNumber} != {nextBatchNumber} - 1"
                            );
                        throw new InvalidDataException("batchNumber");
                    }
                    else
                        nnn = nextBatchNumber;

                    // The four header bytes are dropped and only the record bytes go to target; a
                    // null target reads the log without storing it.
                    var recordData = data.Skip(4).ToArray();
                    target?.Write(recordData, 0, recordData.Length);

                    if (mmm > 0)
                        progress?.Invoke(nnn / (double)mmm, nameof(DownloadDataLog));
                }
                else
                {
                    // Ok, retry too - no need to halt and throw exception about "Empty fumogram"
                    Thread.Sleep(10);
                }

                if (token.IsCancellationRequested)
                {
                    _log.LogInformation("Datalog download cancelled.");
                    return false;
                }
            }

            progress?.Invoke(1.0, nameof(DownloadDataLog));
            _log.LogInformation("Datalog download complete.");

            return true;
        }

        #endregion

        #region File download/upload

        /// <summary>
        /// Constructs a LeProt master.
        /// </summary>
        public static LeProtMaster Create(ITransport transport, IStorage<string, XDocument> storage)
        {
            // The default factory parses each device id as a byte address, so ids must be numbers
            // from 0 to 255.
            return Create(DeviceFactory.CreateFactory(id => new LeProtDevice(Byte.Parse(id))), transport, storage);
        }

        /// <summary>
        /// Constructs a LeProt master.
        /// </summary>
        public static LeProtMaster Create(IDeviceFactory<LeProtDevice> factory, ITransport transport,
            IStorage<string, XDocument> storage)
        {
            return new LeProtMaster(factory, transport, storage);
        }

        /// <summary>
        /// Null only if _fumo is null, which the constructor never leaves it.
        /// </summary>
        private LaBussProtocol LaBuss => _fumo?.LaBuss;

        /// <summary>
        /// Requests the file's size and CRC, pulls it in chunks of at most 0xEC (236) bytes into
        /// target, sends the completion telegram and checks the running CRC32 against the announced
        /// one.
        /// </summary>
        public OperationDelegate<Nothing> DownloadFile(byte address, string fileName, Stream target, CancellationToken token) 
            => (dataStream, progress) =>
        {
            // File exchanges make up to 10 transmit attempts each, instead of using
            // TransmitRetries.
            UInt16 numberOfRetries = 10;
            uint thisCrc = 0;
            _log.LogInformation("DownloadFile: '" + fileName + "'.");

            var request = LaBussProtocol.EncodeFileRequest(address, fileName);
            var response = SendAndReceive(address, request, numberOfRetries);
            _lastKeepAliveTime = DateTime.UtcNow;
            var info = LaBuss.DecodeFileXferFileInfo(response);
            _log.LogInformation($"DownloadFile: '{fileName}' length={info.FileSize} crc32={info.Crc32}.");

            // A size and CRC that are both zero mean the file is absent; the completion telegram
            // is still sent before the error result is returned.
            if (info.FileSize == 0 && info.Crc32 == 0)
            {
                Send(LaBussProtocol.EncodeRequestFileComplete(address));
                return F.Error(new FileNotFoundException("File '" + fileName + "' not found"));
            }

            int index = 0;
            // leaveOpen is true, so target stays open and usable after the writer is disposed, as
            // Connect needs to read it.
            using (var writer = new BinaryWriter(target, Encoding.UTF8, true))
            {
                try
                {
                    while (index < info.FileSize)
                    {
                        // For a 500-byte file the chunk lengths are 236, 236 and 28.
                        var requestLength = (int)Math.Min(info.FileSize - index, 0xEC);
                        request = LaBussProtocol.EncodeRequestFilePart(address, (uint)index, requestLength);
                        response = SendAndReceive(address, request, numberOfRetries);
                        byte[] receivedData = LaBuss.DecodeAnswer(response, LaBussTelegramType.Call).Data;
                        if (receivedData.Length > 0)
                        {
                            uint receivedOffset;
                            receivedData = LaBussProtocol.DecodeFileOffset(receivedData, out receivedOffset);
                            // A chunk at an unexpected offset is logged and discarded, and index
                            // stays put, so the same offset is requested again on the next pass.
                            if (receivedOffset == index)
                            {
                                writer.Write(receivedData);
                                index += receivedData.Length;
                                // The CRC is seeded with the previous value so it covers all
                                // accepted chunks in order.
                                thisCrc = Crc32.ComputeCrc32(receivedData, 0, receivedData.Length, thisCrc);
                             }
                            else
                            {
                                var s = $"File part request returned wrong offset. Expected: {index}, got: {receivedOffset}.";
                                _log.LogError(s);
                            }

                            _lastKeepAliveTime = DateTime.UtcNow;
                        }

                        if (progress != null)
                            progress((double)index / info.FileSize, nameof(DownloadFile));

                        // Cancellation sends the abort telegram before returning an error result.
                        if (token.IsCancellationRequested)
                        {
                            _log.LogInformation("User aborted file transfer.");
                            Send(LaBussProtocol.EncodeRequestFileAbort(address));
                            return F.Error(new Exception("Download cancelled."));
                        }
                    }

                    Send(LaBussProtocol.EncodeRequestFileComplete(address));

                    if (progress != null)
                        progress(1.0, nameof(DownloadFile));

                    // Only a full-length download whose running CRC equals the announced CRC32
                    // counts as success.
                    return thisCrc == info.Crc32
                        ? F.Ok()
                        : F.Error(new CommunicationException(
                            $"File Download CRC Mismatch ( was 0x{thisCrc:X8}, expected 0x{info.Crc32:X8}")
                        );
                }
                catch (Exception e)
                {
                    return F.Error(new CommunicationException(
                        $"Download terminated with unexpected error: {e.Message}", e));
                }
            }
        };

        /// <summary>
        /// Uploads the whole stream, which must be readable and seekable: it sends the start
        /// telegram with name, length and CRC, then sends each part from the offset the slave
        /// reports, so a partial transfer resumes where the slave stopped.
        /// </summary>
        public OperationDelegate<Nothing> UploadFile(byte address, string fileName, Stream stream, CancellationToken token)
            => (dataStream, progress) =>
                {
                    UInt16 numberOfRetries = 10;
                    // The CRC covers the entire stream, so the stream is rewound before the blocks
                    // are read.
                    var crc = Crc32.ComputeCrc32(stream, 0);
                    stream.Seek(0, SeekOrigin.Begin); // rewind after crc computation

                    _log.LogInformation($"UploadFile: '{fileName}' length={stream.Length} crc32={crc}.");
                    var request = LaBussProtocol.EncodeUploadFileStart(address, fileName, (uint)stream.Length, crc);

                    // The reader is created without leaveOpen, so disposing it also closes the
                    // caller's stream.
                    using (var reader = new BinaryReader(stream))
                    {
                        try
                        {
                            while (true)
                            {
                                var response = SendAndReceive(address, request, numberOfRetries);
                                _lastKeepAliveTime = DateTime.UtcNow;

                                // Each reply gives a status and the number of bytes the slave
                                // holds; any status other than Success ends the upload with an
                                // error result.
                                var status = LaBuss.DecodeFileXferStatus(response, out var fileTransferredSize);

                                switch (status)
                                {
                                    case FileXferStatus.Success:
                                        {
                                            // When the slave holds the full length, the completion
                                            // telegram is sent and its Success reply is
                                            // acknowledged. For a 600-byte file, parts go at
                                            // offsets 0, 236 and 472, then the slave reports 600
                                            // and the upload completes.
                                            if (fileTransferredSize == stream.Length)
                                            {
                                                _log.LogInformation("Slave already has the file.");
                                                request = LaBussProtocol.EncodeUploadFileComplete(address);
                                                response = SendAndReceive(address, request, numberOfRetries);
                                                status = LaBuss.DecodeFileXferStatus(response, out fileTransferredSize);
                                                if (status != FileXferStatus.Success)
                                                    return new Exception("This wouldn't happen in F#");
                                                _log.LogInformation("Sending acknowledge.");
                                                request = LaBussProtocol.MasterEncodeAck(address);
                                                Send(request);

                                                if (progress != null)
                                                    progress(1.0, nameof(UploadFile));

                                                return F.Ok();
                                            }

                                            // A slave offset beyond the stream length cannot be
                                            // resumed and is reported as a CommunicationException.
                                            if (fileTransferredSize > stream.Length)
                                            {
                                                var s = $"Cannot transfer file from offset {fileTransferredSize}, file is only {stream.Length} bytes long.";
                                                _log.LogError(s);
                                                return F.Error(new CommunicationException(s));
                                            }

                                            // Seeking to the slave's offset lets a resumed or
                                            // repeated part start from the bytes the slave
                                            // actually has.
                                            if (fileTransferredSize != stream.Position)
                                                stream.Seek(fileTransferredSize, SeekOrigin.Begin);

                                            // A part is the slave-reported offset as bytes from
                                            // BitConverter.GetBytes, followed by up to 236 file
                                            // bytes; the last part may be shorter.
                                            var blockSize = 236;
                                            var b = new List<byte>();
                                            b.AddRange(BitConverter.GetBytes(fileTransferredSize));
                                            b.AddRange(reader.ReadBytes(blockSize));
                                            request = LaBussProtocol.EncodeUploadFilePart(address, b.ToArray());
                                            break;
                                        }
                                    default:
                                        _log.LogInformation($"TransferStatus returned {status}.");
                                        return new Exception($"TransferStatus returned {status}.");
                                }

                                // The fraction is capped at 1.0; a zero-length stream completes in
                                // the Success branch before this division is reached.
                                var progressFraction = Math.Min(fileTransferredSize * (1.0 / stream.Length), 1.0);

                                if (progress != null)
                                    progress(progressFraction, nameof(UploadFile));

                                // On cancellation the abort telegram is sent and the result is Ok,
                                // not an error, unlike DownloadFile.
                                if (token.IsCancellationRequested)
                                {
                                    _log.LogInformation("User aborted file transfer.");
                                    Send(LaBussProtocol.EncodeUploadFileAbort(address));
                                    return F.Ok();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    return new Exception("This wouldn't happen in F#");
                };

        #endregion
    }
}
