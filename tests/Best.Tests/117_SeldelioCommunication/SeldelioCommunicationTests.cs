using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Seldelio.Communication;
using Seldelio.DctEthernetComms.Messages;
using Xunit;

namespace Best.Tests.SeldelioCommunication
{
    // One class: every test uses the drives' fixed UDP port, so they must not run side by side.
    public class SeldelioCommunicationTests
    {
        private static readonly IPAddress Adapter = IPAddress.Loopback;

        private static SeldelioInfo DeviceInfo(ResponseMessage reply)
        {
            return new SeldelioInfo { Message = reply.ToByteArray(), Adapter = Adapter, Subnet = reply.Subnet, IpAddress = reply.IpAddress };
        }

        [Fact]
        public async Task ScanFindsTheDriveThatAnswersTheBroadcast()
        {
            using (SeldelioDevicePeer peer = new SeldelioDevicePeer())
            using (ScanSeldelioDevice scanner = new ScanSeldelioDevice(null))
            {
                bool done = await scanner.Scan(Adapter, IPAddress.Parse("255.0.0.0"));

                Assert.True(done);
                SeldelioInfo found = Assert.Single(scanner.Devices);
                Assert.Equal(SeldelioDevicePeer.Address, found.IpAddress);
                Assert.Equal(Adapter, found.Adapter);
                Assert.Equal("VFD-7", found.ShortName);
                Assert.Equal("SN1234", found.SerialNo);
                Assert.Equal("00-1A-2B-3C-4D-5E", found.MacIdString);
                Assert.Equal(new Version(2, 1), found.Version);
                RequestDeviceScan request = new RequestDeviceScan(null, IPAddress.None, false);
                request.Initialize(peer.Requests.First());
                Assert.Equal(IPAddress.Parse("255.0.0.0"), request.ClientSubnetMask);
                Assert.True(request.SentAsBroadcast);
            }
        }

        [Fact]
        public async Task UpgradePutsTheDriveInBootModeAndSendsTheProgramOverTcp()
        {
            byte[] program = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
            using (SeldelioDevicePeer peer = new SeldelioDevicePeer())
            {
                Task upgradeTaken = peer.AcceptUpgrade(program.Length);
                FirmwareUpgrade upgrade = new FirmwareUpgrade(null);
                List<FirmwareUpgradeStatus> progress = new List<FirmwareUpgradeStatus>();
                upgrade.FwUpgradeProgress = s => { lock (progress) progress.Add(s); };

                FirmwareUpgradeStatus result = await upgrade.StartFirmwareUpgrade(
                    new MemoryStream(SeldelioDevicePeer.FirmwareFile((uint)program.Length, "2.05", program)),
                    DeviceInfo(SeldelioDevicePeer.Reply('D')), CancellationToken.None);
                Assert.Equal(FirmwareUpgradeStatus.OK, result);
                await upgradeTaken;

                Assert.Equal(program, peer.ReceivedProgram);
                RequestDeviceDetailsChange bootRequest = new RequestDeviceDetailsChange(null, IPAddress.None, false);
                bootRequest.InitializeDetailFromResponseByteArray(peer.Requests.First());
                Assert.True(bootRequest.BootMode);
                lock (progress)
                {
                    Assert.Contains(FirmwareUpgradeStatus.FlashErased, progress);
                    Assert.Contains(FirmwareUpgradeStatus.FlashProgramComplete, progress);
                }
            }
        }

        [Fact]
        public async Task UpgradeReportsTheDrivesRefusalInsteadOfOK()
        {
            byte[] program = new byte[1000];
            using (SeldelioDevicePeer peer = new SeldelioDevicePeer())
            {
                Task upgradeTaken = peer.AcceptUpgrade(program.Length, 0x82);
                FirmwareUpgrade upgrade = new FirmwareUpgrade(null);

                FirmwareUpgradeStatus result = await upgrade.StartFirmwareUpgrade(
                    new MemoryStream(SeldelioDevicePeer.FirmwareFile((uint)program.Length, "2.05", program)),
                    DeviceInfo(SeldelioDevicePeer.Reply('D')), CancellationToken.None);
                Assert.Equal(FirmwareUpgradeStatus.ClientNotRecognised, result);
                await upgradeTaken;
            }
        }

        [Fact]
        public async Task UpgradeIsRefusedForALockedRunningOrOldDriveWithoutContactingIt()
        {
            FirmwareUpgrade upgrade = new FirmwareUpgrade(null);
            ResponseMessage locked = SeldelioDevicePeer.Reply('D');
            locked.TamperProofSet = true;
            ResponseMessage running = SeldelioDevicePeer.Reply('D');
            running.DriveRunning = true;
            ResponseMessage old = SeldelioDevicePeer.Reply('D');
            old.VersionBytes = new byte[] { 1, 1 };

            Assert.Equal(FirmwareUpgradeStatus.DriveIsLocked, await upgrade.StartFirmwareUpgrade(Stream.Null, DeviceInfo(locked), CancellationToken.None));
            Assert.Equal(FirmwareUpgradeStatus.DriveIsRunning, await upgrade.StartFirmwareUpgrade(Stream.Null, DeviceInfo(running), CancellationToken.None));
            Assert.Equal(FirmwareUpgradeStatus.NotSupported, await upgrade.StartFirmwareUpgrade(Stream.Null, DeviceInfo(old), CancellationToken.None));
            Assert.Equal(FirmwareUpgradeStatus.UserAborted, await upgrade.StartFirmwareUpgrade(Stream.Null, DeviceInfo(old), new CancellationToken(true)));
        }

        [Fact]
        public void FirmwareFileVersionIsReadFromItsHeaderAndAWrongLengthIsRejected()
        {
            string good = Path.GetTempFileName();
            string bad = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(good, SeldelioDevicePeer.FirmwareFile(16, "2.05", new byte[16]));
                File.WriteAllBytes(bad, SeldelioDevicePeer.FirmwareFile(17, "2.05", new byte[16]));
                FirmwareUpgrade upgrade = new FirmwareUpgrade(null);
                SeldelioInfo info = DeviceInfo(SeldelioDevicePeer.Reply('D'));

                Assert.Equal("(BootLoader) 2.05", upgrade.GetFirmwareVersion(good, info));
                Assert.Null(upgrade.GetFirmwareVersion(bad, info));
            }
            finally
            {
                File.Delete(good);
                File.Delete(bad);
            }
        }
    }
}
