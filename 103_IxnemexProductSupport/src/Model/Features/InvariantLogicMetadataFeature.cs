/*
 * Exposes one fixed LogicMetadata value as an ILogicMetadataFeature: the constructor hands it to a
 * StatefullTracker, and WhenStatusChange exposes that tracker as an observable that nothing here
 * updates afterwards.
 */
using System;
using System.Reactive.Linq;
using Ixnemex.Common.Observe;
using Ixnemex.ProductSupport.Model.Widget;

namespace Ixnemex.ProductSupport.Model.Features
{
    public class InvariantLogicMetadataFeature : ILogicMetadataFeature
    {
        private readonly StatefullTracker<LogicMetadata> _tracker;

        public InvariantLogicMetadataFeature(LogicMetadata metadata)
        {
            _tracker = new StatefullTracker<LogicMetadata>(metadata);
        }

        public IObservable<LogicMetadata> WhenStatusChange => _tracker.AsObservable();
    }
}
