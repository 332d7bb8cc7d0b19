/*
 * Logic feature that publishes LogicMetadata whenever the status changes.
 */
using System;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicMetadataFeature : ILogicFeature
    {
        IObservable<LogicMetadata> WhenStatusChange { get; }
    }
}
