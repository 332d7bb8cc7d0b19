/*
 * Stands in for a Lanvozo product by taking the device's feature list, putting mocks from
 * LanvozoMoqFeatures in place of its parameter and file-operations features, and publishing them
 * to the logic device as a registry keyed by type. UpdateFeatures is the only method that does
 * anything: each call releases the previous per-call container, publishes the features again, and
 * on the first call that gets through also raises both read-complete events. Everything the object
 * owns hangs off one container, which Dispose releases.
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
    /// Demo product that registers mock parameter and file-transfer features in place of real ones,
    /// so the workflow runs without hardware. It shares ProductGuid with LogicLanvozo.
    /// </summary>
    public class DemoLogicLanvozo : IProduct, IDisposable
    {
        private string _name;
        private ILogicDeviceSubject _logicDevice;
        private IOperationDispatcher _dispatcher;
        private IUnitSystemService _unitSystemService;

        public static Guid ProductGuid { get; } = new Guid("A6435C98-6D4A-4347-AF7B-773F9362DF7A");

        private readonly DisposableContainer _logicDeviceContainer = new DisposableContainer();
        /// <summary>
        /// Replaced on every UpdateFeatures call and also added to _logicDeviceContainer, so
        /// disposing the product releases the current one too.
        /// </summary>
        private DisposableContainer _featureContainer;

        public bool AreAllRegistersRead { get; private set; }
        public bool AreAllParametersRead { get; private set; }

        public event EventHandler AllRegistersRead;
        public event EventHandler AllParametersRead;


        public DemoLogicLanvozo(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher, IUnitSystemService unitSystemService)
        {
            _name = name;
            _logicDevice = logicDevice;
            _dispatcher = dispatcher;
            _unitSystemService = unitSystemService;
        }

        public void UpdateFeatures(IEnumerable<IDeviceFeature> features)
        {
            // Releases what the previous call's container held before a fresh container takes its
            // place; on the first call this is null and is skipped.
            _featureContainer?.Dispose();
            _logicDeviceContainer.Add(_featureContainer = new DisposableContainer());

            // Only the presence of a matching device feature matters, because the device feature
            // itself is ignored. Select is lazy, so First builds a single mock and throws
            // InvalidOperationException if the list holds no such feature.
            var logicDeviceParameterFeature = features
                .OfType<IDeviceParametersFeature<LeProtParameterInfo>>()
                .Select(pf =>LanvozoMoqFeatures.MoqParameterFeature())
                .First();

            var logicFileTransferFeature = features
                .OfType<IDeviceFileOperationsFeature>()
                .Select(fof =>LanvozoMoqFeatures.MoqFileTransferFeature())
                .First();

            // Keys are the logic interface types, so consumers look features up by interface and
            // never see the mock classes.
            FeatureRegistry<ILogicFeature> logicFeatures = new Dictionary<Type, ILogicFeature>()
            {
                [typeof(ILogicParameterFeature)] = logicDeviceParameterFeature,
                [typeof(ILogicFileTransferFeature)] = logicFileTransferFeature
             }
             .Apply(featureStore => new FeatureRegistry<ILogicFeature>(featureStore));

            // The registry is pushed to ChangeFeatures observers on every call, not only the
            // first.
            _logicDevice.ChangeFeatures.OnNext(logicFeatures);

            // AreAllRegistersRead makes this one-shot: later calls still publish features again
            // but raise no events.
            if (logicDeviceParameterFeature != null && !AreAllRegistersRead)
            {
                // The flags are set before the events fire, so handlers that query them already
                // see true.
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
            // disposedValue makes a second Dispose call do nothing.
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
