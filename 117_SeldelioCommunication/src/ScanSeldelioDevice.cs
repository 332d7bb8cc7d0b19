/*
 * Finds devices by sending a UDP drive scan to the broadcast address from one given adapter or
 * from every network adapter, then gathers replies for ScanInterval seconds. Each reply arrives on
 * udpClient_UdpReceivedMessage, is copied into a SeldelioInfo tagged with the adapter whose client
 * received it, added to Devices and passed to FoundAction. Scan returns a task that a one-shot
 * timer completes with true after the interval, once it has disposed all UDP clients. Dispose
 * tears the clients down early.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Seldelio.DctEthernetComms;
using Seldelio.DctEthernetComms.Messages;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace Seldelio.Communication
{
    public class ScanSeldelioDevice : IDisposable
    {
        readonly ILogger _log;

        private bool IsLogEnabled(LogLevel logLevel)
            => _log?.IsEnabled(logLevel) ?? false;

        /// <summary>
        /// One entry per open client, pairing it with the adapter needed to tag its replies;
        /// cleared under a lock.
        /// </summary>
        List<BroadcastInfo> _udpClients = new List<BroadcastInfo>();

        public Action<SeldelioInfo> FoundAction { get; set; }
        /// <summary>
        /// In seconds; defaults to 5.
        /// </summary>
        public int ScanInterval { get; set; }
        /// <summary>
        /// Exposes the live list, which is emptied at the start of each Scan and filled from the
        /// receive handler.
        /// </summary>
        public IEnumerable<SeldelioInfo> Devices { get { return _devicesFound; } }
        List<SeldelioInfo> _devicesFound = new List<SeldelioInfo>();

        public ScanSeldelioDevice(ILoggerFactory loggerFactory)
        {
            _log = loggerFactory?.CreateLogger("Seldelio.Communication.ScanSeldelioDevice");
            ScanInterval = 5;
        }

        public Task<bool> Scan(IPAddress adapter = null, IPAddress subnet = null)
        {
            _devicesFound.Clear();
            // If either argument is null, every adapter is scanned and any single given value is
            // ignored.
            if (adapter == null || subnet == null)
            {
                IList<NetworkAdapter> adapters = NetworkAdapterInfo.EnumerateAllNetworkAdaptersAsList();
                foreach (NetworkAdapter adapterinfo in adapters)
                {
                    SeldelioUdpClient client = NewUdpClient(adapterinfo.IPAddress, adapterinfo.Subnet);
                    _udpClients.Add(new BroadcastInfo { Adapter = adapterinfo.IPAddress, Subnet = adapterinfo.Subnet, Client = client });
                    client.UdpDriveScan(IPAddress.Broadcast);
                    if (IsLogEnabled(LogLevel.Debug))
                        _log.LogDebug("Start scan on subnet: " + adapterinfo.Subnet.ToString());
                }
            }
            else
            {
                SeldelioUdpClient client = NewUdpClient(adapter, subnet);
                client.UdpDriveScan(IPAddress.Broadcast);
                _udpClients.Add(new BroadcastInfo {Adapter = adapter, Subnet = subnet, Client = client});
                if (IsLogEnabled(LogLevel.Debug))
                    _log.LogDebug("Start scan on subnet: " + subnet.ToString());
            }
            var tcs = new TaskCompletionSource<bool>();
            // Timer(TimerCallback) passes the timer itself as state, so the callback can dispose
            // it. The period is Infinite, so it fires once; with the default 5 it fires after 5000
            // ms and completes the task with true.
            new Timer(
                self => { ((IDisposable)self).Dispose(); DisposeUdpClients(); tcs.TrySetResult(true);}
                ).Change(ScanInterval * 1000, Timeout.Infinite);
            return tcs.Task;
        }

        public void Dispose()
        {
            DisposeUdpClients();
        }

        private SeldelioUdpClient NewUdpClient(IPAddress adapter, IPAddress subnet)
        {
            SeldelioUdpClient udpClient = new SeldelioUdpClient(adapter, subnet, Constants.PORT);
            udpClient.UdpReceivedMessage += udpClient_UdpReceivedMessage;
            return udpClient;
        }

        private void DisposeUdpClients()
        {
            // The lock keeps the timer callback and Dispose from enumerating and clearing the list
            // at the same time.
            lock (_udpClients)
            {
                foreach (BroadcastInfo bInfo in _udpClients)
                {
                    // Unsubscribing before Dispose stops replies from a closing client from
                    // reaching this scanner.
                    bInfo.Client.UdpReceivedMessage -= udpClient_UdpReceivedMessage;
                    bInfo.Client.Dispose();
                }
                _udpClients.Clear();
            }
        }

        /// <summary>
        /// Protected virtual, so a subclass can replace how replies are handled.
        /// </summary>
        protected virtual void udpClient_UdpReceivedMessage(object sender, MessageReceivedEventArgs args)
        {
            try
            {
                if (IsLogEnabled(LogLevel.Debug))
                    _log.LogDebug("Got response from Seldelio device");
                ResponseMessage deviceResponse = args.DeviceUdpReply;

                SeldelioInfo driveInfo = new SeldelioInfo();
                driveInfo.Message = deviceResponse.ToByteArray();
                if (deviceResponse != null)
                {
                    if (IsLogEnabled(LogLevel.Debug))
                        _log.LogDebug("Seldelio: " + deviceResponse.ShortName + " - Serial: " + deviceResponse.SerialNo + " - Fw: " + deviceResponse.FwVersion);
                    driveInfo.FwVersion = deviceResponse.FwVersion;
                    driveInfo.SerialNo = deviceResponse.SerialNo;
                    driveInfo.IpAddress = deviceResponse.IpAddress;
                    driveInfo.MacIdString = deviceResponse.MacIdString;
                    driveInfo.Subnet = deviceResponse.Subnet;
                    driveInfo.TamperProofSet = deviceResponse.TamperProofSet;
                    driveInfo.Version = deviceResponse.Version;
                    driveInfo.DriveRunning = deviceResponse.DriveRunning;
                    driveInfo.ShortName = deviceResponse.ShortName;
                    // Finds the receiving client's adapter; First throws when no entry matches the
                    // sender.
                    driveInfo.Adapter = _udpClients.Where(a => a.Client.Equals(sender)).First().Adapter;
                    _devicesFound.Add(driveInfo);
                }
                // Invoked with the filled-in driveInfo for each reply handled without an
                // exception.
                FoundAction?.Invoke(driveInfo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pairs a UDP client with the adapter address and subnet it was created for.
        /// </summary>
        private class BroadcastInfo
        {
            public IPAddress Adapter { get; set; }
            public IPAddress Subnet { get; set; }
            public SeldelioUdpClient Client { get; set; }
        }
    }
}
