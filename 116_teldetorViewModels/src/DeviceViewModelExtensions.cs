using System.Reactive.Subjects;
using teldetor.Services;

namespace teldetor.ViewModels
{
    public static class DeviceViewModelExtensions
    {
        /// <summary>
        /// The list entry for a device a feed discovered.
        /// </summary>
        public static DeviceViewModel ToDeviceViewModel(this IxnemexDevice device, Subject<DeviceUpdateMessage> listChannel, IServiceFactory factory, DeviceFeedType feed)
            => new DeviceViewModel(device, listChannel, factory, feed);
    }
}
