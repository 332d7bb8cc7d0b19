using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC100.DeviceUpdate;
using Ixnemex.LFC100.Mapping;
using Ixnemex.Core.Models;
using Best.Tests.P089_IxnemexMapping;
using Xunit;

namespace Best.Tests.P069_IxnemexLFC100
{
    /// <summary>
    /// The LFC100 product library: its mapping library as the extension point loads it, and the
    /// rules that stop a device update before anything is sent.
    /// </summary>
    public class Lfc100Tests
    {
        [Fact]
        public void BestLibrary_IsFoundByItsIdentity_ShowsTheControlWordAndWritesItBack()
        {
            using var pair = new MappedPair(new ContextRegistry(), new LocatedLibrary("e99c09a40f757658c472570bd1cda1c3e2e9a44a", "BEST"), "LFC100", "Control.FC_CtrlWord", "Control.FC_CtrlWord");

            Assert.IsType<BEST_LFC100LeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Register.ActualValue = 57;
            Assert.Equal(57, pair.Parameter.ActualValue);
            pair.Parameter.UserValue = 3;
            Assert.Equal(3, pair.Register.UserValue);
        }

        [Fact]
        public void UpdatePrevention_FollowsBoardAlarmsAndFieldTestFirmware()
        {
            bool Check(int cbMajor, int cbMinor, int xbMajor, int xbMinor, int[] alarms, out bool failure, out string message, out UserChoice choices)
                => LFC100DeviceUpdateInfo.DoCheckPreventCSVUpdates(null, null, cbMajor, cbMinor, xbMajor, xbMinor, alarms, out failure, out message, out choices);

            // A lost power interface board (alarm 0x39) blocks the update as a failure.
            Assert.True(Check(2, 20, 1, 0, new[] { 0x39 }, out var failure, out var message, out _));
            Assert.True(failure);
            Assert.Contains("PIB", message);

            // Prototype control board firmware below 70.46 and a field-test extension board (50.x) block it.
            Assert.True(Check(70, 40, 1, 0, new int[0], out failure, out _, out _));
            Assert.True(Check(2, 20, 50, 1, new int[0], out failure, out _, out _));

            // Alarm 0x2F only warns: the user may go on.
            Assert.False(Check(2, 20, 1, 0, new[] { 0x2F }, out failure, out message, out var choices));
            Assert.Equal(UserChoice.All, choices);
            Assert.NotNull(message);

            Assert.False(Check(2, 20, 1, 0, new int[0], out failure, out message, out _));
            Assert.Null(message);
        }

        [Fact]
        public void CustomerVariantCompressor_GetsTheEnvelopeOfItsNeutralName()
        {
            var systemInfo = new LFC100SystemInfo();

            // "CSVU-38-40A" is the customer variant of "CSV-38-40A" (a CSV38 field-test compressor here),
            // so it gets the CSV envelope.
            Assert.Equal("CSV_R134a_7", systemInfo.GetEnvelopeName("CSVU-38-40A", "R134a", false, true, false, false));
        }
    }
}
