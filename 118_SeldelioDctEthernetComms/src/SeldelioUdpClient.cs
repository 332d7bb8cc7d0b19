/*
 * Wraps a UdpClient bound to one local address and port, used to send request messages to drives
 * and receive their responses. The constructor binds the socket, records this host's IPv4
 * addresses, then starts a background thread that receives datagrams, drops those sent from this
 * host and raises UdpReceivedMessage for messages whose header type begins with RES. Send and
 * receive failures reach subscribers as plain text through that same event. The udp field is
 * shared by the send methods, the listening thread and Dispose, and setting it to null is what
 * ends the receive loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Seldelio.DctEthernetComms.Messages;

namespace Seldelio.DctEthernetComms
{
    public class SeldelioUdpClient : IDisposable
    {
        private const int RECEIVETIMEOUT = 200;
        public event MessageReceivedEventHandler UdpReceivedMessage;
        private ThreadStart threadStartDelegate;
        private Thread listeningThread;
        private UdpClient udp;
        /// <summary>
        /// Filled by the constructor; a datagram whose source address is in this list is dropped,
        /// so this host's own broadcasts are not reported back.
        /// </summary>
        private List<IPAddress> localIpV4Addresses = new List<IPAddress>();
        /// <summary>
        /// This library's assembly version, carried in every scan request.
        /// </summary>
        private Version version = Assembly.GetExecutingAssembly().GetName().Version;
        private IPAddress localSubnetMask;
        private bool useBroadcastAddress;
        /// <summary>
        /// Used both as the bound local port and as the destination port of every send.
        /// </summary>
        private int port;

        public Version Version
        {
            get { return version; }
        }
        public IPAddress LocalSubnetMask
        {
            get { return localSubnetMask; }
        }

        public SeldelioUdpClient(IPAddress localIpAddress,
                               IPAddress localSubnetMask,
                               int port)
        {
            this.port = port;
            this.localSubnetMask = localSubnetMask;
            try
            {
                IPEndPoint udpEndPoint = new IPEndPoint(localIpAddress,
                                                        port);
                udp = new UdpClient(udpEndPoint);

                if (udp == null)
                {
                    throw new Exception("UdpClient failed to initialise for " + udpEndPoint.Address);
                }
                // Addresses are gathered before the thread starts, so the loop's filter is
                // complete from the first datagram; a failed DNS lookup lands in the catch below,
                // which closes the socket and rethrows.
                GetLocalIpAddress();
                StartListeningThread();
            }
            catch (Exception ex)
            {
                RaiseStringMessage(ex.Message);
                // Nobody can have subscribed yet: the caller gets the failure, the socket is released.
                udp?.Close();
                throw;
            }
        }
        /// <summary>
        /// Scan for drives by sending a UDP broadcast.
        /// </summary>
        /// <param name="ipAddress">Send to the 255.255.255.255 broadcast ipaddress for all drives to respond.</param>
        public void UdpDriveScan(IPAddress ipAddress)
        {
            try
            {
                bool sendAsBroadcast = IPAddress.Broadcast.Equals(ipAddress);
                RequestDeviceScan request = new RequestDeviceScan(version, localSubnetMask, sendAsBroadcast);
                IPEndPoint ip = new IPEndPoint(ipAddress, port);
                // Failures here are not thrown to the caller; they arrive only as a text message
                // on UdpReceivedMessage.
                udp.Send(request.ToByteArray(), request.ToByteArray().Length, ip);
            }
            catch (Exception ex)
            {
                RaiseStringMessage(ex.Message);
            }
        }

        public void UdpRequest(IRequestMessage request)
        {
            try
            {
                IPEndPoint ip = null;
                // The request must derive from MessageHeader; its broadcast flag chooses the
                // destination, and when set, request.IpAddress is ignored.
                if (((MessageHeader)request).SentAsBroadcast)
                {
                    ip = new IPEndPoint(IPAddress.Parse("255.255.255.255"), port);
                }
                else
                {
                    ip = new IPEndPoint(request.IpAddress, port);
                }
                udp.Send(request.ToByteArray(), request.ToByteArray().Length, ip);
            }
            catch (Exception ex)
            {
                RaiseStringMessage(ex.Message);
            }
        }

        private void StartListeningThread()
        {
            if (listeningThread == null)
            {
                threadStartDelegate = new ThreadStart(ReceiveMessageLoop);
                listeningThread = new Thread(threadStartDelegate);
                listeningThread.Start();
            }
        }
        /// <summary>
        /// Runs on the listening thread while udp is non-null; Receive blocks and overwrites ep
        /// with each sender's endpoint, which the local-address filter then checks. Socket and
        /// parsing errors are reported and the loop keeps receiving.
        /// </summary>
        public void ReceiveMessageLoop()
        {
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, port);

            try
            {
                while (udp != null)
                {
                    try
                    {
                        byte[] receivedBytes = udp.Receive(ref ep);
                        if (!localIpV4Addresses.Contains(ep.Address))
                        {
                            // Only the first 28 bytes are parsed to read the message type before
                            // the whole datagram is parsed as a response.
                            MessageHeader header = new MessageHeader(receivedBytes.Take(28).ToArray());
                            // Any type not starting with RES is dropped without a message.
                            if (header.MsgType.StartsWith("RES"))
                            {
                                ResponseMessage response = new ResponseMessage(receivedBytes);
                                RaiseMessage(new MessageReceivedEventArgs(response));
                            }
                        }
                    }
                    catch (ThreadAbortException ex)
                    {
                        // On abort the socket is closed and udp cleared so the loop condition
                        // fails.
                        if (udp != null)
                        {
                            udp.Close();
                            udp = null;
                        }
                        throw ex;
                    }
                    catch (SocketException ex)
                    {
                        RaiseStringMessage(ex.Message);
                    }
                    catch (Exception ex)
                    {
                        RaiseStringMessage(ex.Message);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                if (udp != null)
                {
                    udp.Close();
                    udp = null;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Resolves this machine's name through DNS and keeps only the IPv4 entries.
        /// </summary>
        private void GetLocalIpAddress()
        {
            IPHostEntry host = Dns.GetHostEntry(Environment.MachineName);
            foreach (IPAddress address in host.AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIpV4Addresses.Add(address);
                }
            }
        }
        /// <summary>
        /// Wraps a string in event args so errors share the event used for responses; with no
        /// subscribers the text is discarded.
        /// </summary>
        private void RaiseStringMessage(string message)
        {
            if (UdpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = message;
                UdpReceivedMessage(this, args);
            }
        }
        private void RaiseMessage(MessageReceivedEventArgs args)
        {
            if (UdpReceivedMessage != null)
            {
                UdpReceivedMessage(this, args);
            }
        }
        /// <summary>
        /// Closes the socket, then interrupts the listening thread.
        /// </summary>
        public void Dispose()
        {
            if (udp != null)
            {
                // Cleared before closing, so the listening loop sees it gone when the close wakes
                // its Receive, and ends instead of reading the closed socket again.
                UdpClient closing = udp;
                udp = null;
                closing.Close();
                // Gives the listening thread half a second to leave its loop before it is
                // interrupted.
                Thread.Sleep(500);
            }
            if (listeningThread != null)
            {
                listeningThread.Interrupt();
            }
        }
    }
}
