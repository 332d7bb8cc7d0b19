/*
 * Connects a Lanvozo device to its logic device. UpdateFeatures takes the device's feature list,
 * wraps the first parameter feature and the first file-operations feature in logic features that
 * run through the operation dispatcher, and publishes both as a registry keyed by logic interface
 * type. The first call that gets through also marks registers and parameters as read and raises
 * both events. Resources created per call sit in a container that is replaced on each call, and
 * all of them hang off one container that Dispose releases.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models.Units;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Product;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ProductSupport.Lanvozo
{
    /// <summary>
    /// Binds a Lanvozo device to a logic device that offers parameter access and file transfer
    /// through the operation dispatcher.
    /// </summary>
    public class LogicLanvozo : IProduct, IDisposable
    {
        private string _name;
        private ILogicDeviceSubject _logicDevice;
        private IOperationDispatcher _dispatcher;
        private IUnitSystemService _unitSystemService;

        /// <summary>
        /// Has the same value as DemoLogicLanvozo.ProductGuid, and the binder's GUID check compares
        /// only against this property, so a GUID match always resolves to this class.
        /// </summary>
        public static Guid ProductGuid { get; } = new Guid("A6435C98-6D4A-4347-AF7B-773F9362DF7A");

        private readonly DisposableContainer _logicDeviceContainer = new DisposableContainer();
        private DisposableContainer _featureContainer;

        public bool AreAllRegistersRead { get; private set; }
        public bool AreAllParametersRead { get; private set; }

        public event EventHandler AllRegistersRead;
        public event EventHandler AllParametersRead;


        /// <summary>
        /// Only stores its dependencies. Features arrive later through UpdateFeatures, where the
        /// dispatcher is handed to each logic feature that is built.
        /// </summary>
        public LogicLanvozo(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher, IUnitSystemService unitSystemService)
        {
            _name = name;
            _logicDevice = logicDevice;
            _dispatcher = dispatcher;
            _unitSystemService = unitSystemService;
        }

        public void UpdateFeatures(IEnumerable<IDeviceFeature> features)
        {
            // Releases what the previous call's container held before a new one is created and
            // added to _logicDeviceContainer, which keeps it covered by Dispose.
            _featureContainer?.Dispose();
            _logicDeviceContainer.Add(_featureContainer = new DisposableContainer());

            // Select is lazy, so only the first matching device feature is wrapped. If there is
            // none, First throws InvalidOperationException and nothing is published.
            var logicDeviceParameterFeature = features
                .OfType<IDeviceParametersFeature<LeProtParameterInfo>>()
                .Select(pf => new LogicParameterFeature<LeProtParameterInfo>(pf, _dispatcher))
                .First();

            var logicFileTransferFeature = features
                .OfType<IDeviceFileOperationsFeature>()
                .Select(fof => new LogicFileTransferFeature(fof, _dispatcher))
                .First();

            // Keys are the logic interfaces, so consumers get features by interface type, not by
            // the concrete LogicParameterFeature or LogicFileTransferFeature class.
            FeatureRegistry<ILogicFeature> logicFeatures = new Dictionary<Type, ILogicFeature>()
            {
                [typeof(ILogicParameterFeature)] = logicDeviceParameterFeature,
                [typeof(ILogicFileTransferFeature)] = logicFileTransferFeature
            }
            .Apply(featureStore => new FeatureRegistry<ILogicFeature>(featureStore));

            var RegisterLogParamFeature = logicFeatures.GetFeature<ILogicParameterFeature>();

            // The registry is pushed to ChangeFeatures observers on every call, including the
            // calls after the events have already fired.
            _logicDevice.ChangeFeatures.OnNext(logicFeatures);

            // Once AreAllRegistersRead is true, later calls skip this block, so each event is
            // raised at most once per instance.
            if (logicDeviceParameterFeature != null && !AreAllRegistersRead)
            {
                // The flags are set before the events fire, so handlers that check them see true.
                AreAllRegistersRead = true;
                AreAllParametersRead = true;

                AllRegistersRead?.Invoke(this, new EventArgs());
                AllParametersRead?.Invoke(this, new EventArgs());
            }
        }

        public void UpdateRegisters(IEnumerable<Value> updatedValues, IEnumerable<ValueInfo> deviceValueInfos)
        {
        }

        public void MarkRegistersInactive()
        {
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes repeated Dispose calls do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    _logicDeviceContainer.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private bool disposedValue;
        #endregion
    }
}
