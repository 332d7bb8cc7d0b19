/*
 * Lets callers ask whether a device reports a given feature identifier.
 */
namespace Ixnemex.Comm.LeProt.ApplicationFeatures
{
    public interface IDeviceApplicationFeatures
    {
        bool Supports(string featureId);
    }
}
