/*
 * Decodes a stored datalog file offline into an IxnemexDevice whose logic device serves the
 * decoded parameter data. Decode runs on the thread pool and opens the file. It binds a new logic
 * device to the product named in the file's project setup and takes the device's log decode
 * feature. It then decodes every ".bin" entry through DecodeLoggedDataAsync and transforms the
 * collected data into a data provider. Decode sets DecodingProgress before DecodeLoggedDataAsync
 * reads it, and that object's reports are forwarded into progressSubject, which ProgressObserver
 * exposes for the life of the decoder.
 */
using teldetor.Domain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

using CALMENO.Mobile.Services;
using System.Reactive;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.ProductSupport.Model;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Datalog;
using Ixnemex.DataProvider;
using Ixnemex.IO;
using Ixnemex.Logic;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Product;
using Ixnemex.Regproom;
using LProt;
using Newtonsoft.Json.Linq;
using static Ixnemex.Common.Functional.Result;
using Ixnemex.ProductSupport.Model.Features;
using Newtonsoft.Json;
using Ixnemex.Comm.LeProt.Exceptions;
using teldetor.Services.Localization;

namespace teldetor.Services
{
    public class DatalogDecoder : BaseService, IDatalogDecoder
    {
        private IServiceFactory Factory { get; set; }
        /// <summary>
        /// Replaced on every Decode call. It is created inside Task.Run, where there is no
        /// synchronization context, so it raises ProgressChanged on the thread pool.
        /// </summary>
        private Progress<int> DecodingProgress { get; set; }
        public DatalogDecoder(IServiceFactory factory) : base(factory) { Factory = factory; }

        /// <summary>
        /// The returned DisposableRef holds either the device or an error, and its dispose action
        /// releases the dispatcher in both cases. A missing file is thrown as FileNotFoundException
        /// instead of becoming an error result.
        /// </summary>
        public async Task<DisposableRef<Result<IxnemexDevice>>> Decode(Domain.Datalog datalog, CancellationToken token)
        {
            return await Task.Run(async () =>
            {
                DecodingProgress = new Progress<int>();
                EventHandler<int> progressChanged = (sender, e) =>
                {
                    progressSubject.OnNext(e);
                };
                DecodingProgress.ProgressChanged += progressChanged;

                var datalogStream = await GetDatalogStreamAsync(datalog);

                // The file is decoded offline: the logic device is bound by the product of the
                // file's project info, with a dispatcher that has no device stream behind it.
                var dispatcher = new OperationDispatcher(() => null);

                // Only the dispatcher goes into the returned container; the caller must
                // dispose the DisposableRef to release it.
                var disposables = new DisposableContainer(dispatcher);

                var fileHelper = new ProjectFileHelper(datalogStream);

                var logicDevice = new LogicDevice();

                var ixnemexDevice = new IxnemexDevice(null, Factory, Factory.ProductBinder) { Name = datalog.Name, LogicDevice = logicDevice };

                // A binding that produces no product becomes an error result with the text
                // "UnknownProduct", which the error branch of Match passes on unchanged.
                var productResult = Factory.ProductBinder
                    .BindLogicDevice(fileHelper.GetProjectFileSetup().Setup.ProductSelection, datalog.Name, logicDevice, dispatcher)
                    .ToResult("UnknownProduct");

                var result = await productResult.Match<Task<Result<IxnemexDevice>>>(async info =>
                {
                    // No session hands the offline product its features, so it gets them here as for a device without a connection.
                    info.UpdateFeatures(Enumerable.Empty<IDeviceFeature>());
                    // The first feature of that type is used; without one, decoding ends with an
                    // error before any entry is read.
                    var logicDeviceLogDecodeFeature = ixnemexDevice.Features.OfType<ILogicDeviceLogDecodeFeature>().FirstOrDefault();

                    if (logicDeviceLogDecodeFeature == null)
                    {
                        return F.Error("ILogicDeviceLogDecodeFeature not supported.");
                    }

                    var loggedDataResult = await DecodeLoggedDataAsync(fileHelper, logicDeviceLogDecodeFeature, token);

                    // The datalog file is closed here, after all entries have been read and before
                    // the transform step.
                    datalogStream.Close();

                    // Each BindAsync step runs only when the one before it succeeded, so a decode
                    // error skips the transform and a transform error leaves ParameterDataProvider
                    // unset.
                    return await loggedDataResult
                        .BindAsync(loggedData => logicDeviceLogDecodeFeature.TransformAsync(loggedData, token))
                        .BindAsync(dataProvider =>
                        {
                            logicDevice.ParameterDataProvider = dataProvider;
                            return F.Ok(ixnemexDevice);
                        });
                }, e => Task.FromResult<Result<IxnemexDevice>>(F.Error(e)));

                // The container is returned with every result, so the caller has to dispose it
                // even when decoding failed.
                return new DisposableRef<Result<IxnemexDevice>>(disposables.Dispose, result);
            });
        }

        private Task<Stream> GetDatalogStreamAsync(Domain.Datalog datalog)
        {
            return Task.Run(() =>
            {
                var path = Factory.Storage.GetFullPath(datalog.FilePath);

                if (!File.Exists(path))
                {
                    throw new FileNotFoundException($"Datalog not found on filepath: {path}.");
                }

                return new FileStream(path, FileMode.Open) as Stream;
            });
        }

        /// <summary>
        /// Decodes entries one at a time in the order given and adds each success to the list. The
        /// first error stops the loop and is returned, and the entries decoded before it are
        /// dropped. For example, with three entries where the second fails, the third is never
        /// decoded.
        /// </summary>
        private async Task<Result<List<ILoggedData>>> DecodeLoggedDataAsync(ProjectFileHelper fileHelper, ILogicDeviceLogDecodeFeature logicDeviceLogFeature, CancellationToken token)
        {
            var devicelogStreams = fileHelper.ExtractDatalogFiles(".bin");
            var decodedLoggedData = new List<ILoggedData>();

            foreach (var deviceLogStream in devicelogStreams)
            {
                var result = await logicDeviceLogFeature.DecodeAsync(deviceLogStream.devicelogStream, DecodingProgress, token);

                if (!result.Match(data => 
                {
                    decodedLoggedData.Add(data);
                    return true;
                }, error =>
                {
                    return false;
                }))
                {
                    // Map leaves an error untouched and only changes the result's value type to
                    // the list.
                    return result.Map(_ => null as List<ILoggedData>);
                }
            }

            return F.Ok(decodedLoggedData);
        }

        private IObservable<int> ProgressSubject => progressSubject;

        /// <summary>
        /// There is one subject per decoder instance, so a subscriber sees the progress of every
        /// Decode call made on it.
        /// </summary>
        private Subject<int> progressSubject = new Subject<int>();
        public IObservable<int> ProgressObserver()
        {
            return ProgressSubject;
        }
    }
}
