/*
 * Describes a device by its byte address, compatibility mode, soft features and integer-keyed
 * information strings. It also lets features be added and the device be reset.
 */
using System.Collections.Immutable;
using Ixnemex.Comm.Core;

namespace Ixnemex.Comm.LeProt
{
    public interface ILeProtDevice
    {
        byte Address { get; }

        LeProtCompatibilityMode CompatibilityMode { get; }

        SoftFeatures SoftFeatures { get; }

        IImmutableDictionary<int, string> Information { get; }

        LeProtDevice AddFeature<TFeature>(TFeature feature) where TFeature : IDeviceFeature;

        void Reset();
    }
}
