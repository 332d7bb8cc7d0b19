/*
 * Contract for checking whether GPS is currently enabled on the device.
 */
namespace Lanvozo.Services
{
    public interface ILocationService
    {
        bool IsGPSEnabled();
    }
}
