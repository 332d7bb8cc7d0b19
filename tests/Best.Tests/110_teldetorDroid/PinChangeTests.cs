using System.Linq;
using System.Threading.Tasks;
using teldetor.Services;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The PIN change of the connected demo device (115 IxnemexDevice.ChangePin, as the change PIN dialog calls it).
    /// </summary>
    [Collection("teldetor app")]
    public class PinChangeTests
    {
        [Fact]
        public async Task PinChange_ToANumberTooLongForAPin_IsRefusedAsOutOfRange()
        {
            ConnectDemo();
            var device = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.ViewModels.DeviceListViewModel>().First(d => d.Name == Demo1).IxnemexDevice;

            Assert.Equal(PinChangeStatus.InvalidRange, await device.ChangePin("1234", "12345678901"));
            // a PIN change no longer running lets a later drop reconnect
            Assert.False(device.IsChangingPin);
            Disconnect();
        }
    }
}
