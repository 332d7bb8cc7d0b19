/*
 * Runs a firmware upgrade of one networked drive that was found by a UDP discovery reply. The
 * constructor copies the reply's identity and addresses, opens a SeldelioUdpClient for settings
 * and boot-mode requests, and prepares a ping and a 30-second keep-awake timer. GetFwBytes must
 * run before Connect or SendFwStream, because it fills the three byte arrays that the TCP exchange
 * sends. Once connected, a background thread reads the drive's replies. Each one-byte status sets
 * driveState, and SendNextDriveMessage picks the next array from it, so the upgrade moves forward
 * one reply at a time. UDP replies, ping results and TCP messages reach callers through the two
 * public events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Seldelio.DctEthernetComms.DriveFirmwareHeader;
using Seldelio.DctEthernetComms.Messages;
using System.Timers;

namespace Seldelio.DctEthernetComms
{
    public class SeldelioFwUpgrader : IDisposable
    {
        public delegate void RaiseMessageDelegate(string text);

        /// <summary>
        /// Sets the size of each TCP read and also the length of the request header and firmware
        /// header built in GetFwBytes, so changing it changes what is sent to the drive.
        /// </summary>
        private const int receiveBufferSize = 128;
        private byte[] receiveBuffer = new byte[receiveBufferSize];
        /// <summary>
        /// Default port for Connect; UpdateTcpEthernetPortSettings also writes this value into the
        /// drive's settings.
        /// </summary>
        private int remotePort = 1000;
        public event MessageReceivedEventHandler TcpReceivedMessage;
        public event MessageReceivedEventHandler UdpReceivedMessage;
        public string CurrentFirmwareVersion
        {
            get { return currentFirmwareVersion; }
            set { currentFirmwareVersion = value; }
        }
        public string DriveName
        {
            get { return driveName; }
            set { driveName = value; }
        }
        public DriveState DriveState
        {
            get { return driveState; }
            set { driveState = value; }
        }
        public string FirmwareVersion
        {
            get { return firmwareVersion; }
            set { firmwareVersion = value; }
        }
        /// <summary>
        /// Set by GetFirmwareVersion when the header's program length is below 500000 bytes.
        /// </summary>
        public bool IsBootLoaderOnly { get; set; }
        public string MacIdString { get; set; }
        public uint ProgramLength { get; set; }
        public IPAddress RemoteGateway
        {
            get { return remoteGateway; }
            set { remoteGateway = value; }
        }
        public IPAddress RemoteIpAddress
        {
            get { return remoteIpAddress; }
            set { remoteIpAddress = value; }
        }
        public int RemotePort
        {
            get { return remotePort; }
            set { remotePort = value; }
        }
        public FwUpgraderState FwUpgraderState
        {
            get { return state; }
            set { state = value; }
        }
        public IPAddress RemoteSubnetMask
        {
            get { return remoteSubnetMask; }
            set { remoteSubnetMask = value; }
        }

        /// <summary>
        /// True when the length stored in the decrypted header equals the number of file bytes that
        /// follow the header.
        /// </summary>
        public bool ValidFirmware { get; set; }

        private IPAddress remoteGateway;
        private IPAddress remoteIpAddress;
        private IPAddress remoteSubnetMask;
        private Thread tcpListenThread;
        private SeldelioUdpClient seldelioUdpClient;
        private TcpClient tcpClient;
        private Stream tcpStream;
        private IAsyncResult asynResult;
        private FwUpgraderState state;
        private DriveState driveState;
        private int port;
        /// <summary>
        /// The three payloads filled by GetFwBytes; SendNextDriveMessage sends them in the order
        /// the drive's status bytes ask for them.
        /// </summary>
        private byte[] flashUpgradeRequestHeaderBytes;
        private byte[] firmareHeaderBytes;
        private byte[] firmwareProgramBytes;
        /// <summary>
        /// MAC text of the discovered drive; UDP replies carrying any other MAC are ignored.
        /// </summary>
        private string bootModeMacId;
        /// <summary>
        /// The discovery reply is kept because its bytes seed every settings request, so fields
        /// that are not overridden go back as the drive reported them.
        /// </summary>
        private ResponseMessage reply;
        private Ping ping;
        private string driveName;
        private string currentFirmwareVersion;
        private string firmwareVersion;
        /// <summary>
        /// Created in the constructor but started only by GotoBootMode.
        /// </summary>
        private System.Timers.Timer bootModeKeepAwake;

        private IPAddress localIpAddress;
        private IPAddress localSubnetMask;
        public SeldelioFwUpgrader(ResponseMessage deviceReply, IPAddress localIpAddress, IPAddress localSubnetMask, int port)
        {
            reply = deviceReply;
            this.localIpAddress = localIpAddress;
            this.localSubnetMask = localSubnetMask;
            DriveName = reply.ShortName;
            MacIdString = reply.MacIdString;
            CurrentFirmwareVersion = reply.FwVersion;
            RemoteIpAddress = reply.IpAddress;
            // The mask comes from the local adapter, not from the reply, so settings requests
            // carry the local mask unless RemoteSubnetMask is changed first.
            RemoteSubnetMask = localSubnetMask;
            RemoteGateway = reply.Gateway;
            bootModeMacId = reply.MacIdString;
            this.port = port;
            tcpClient = new TcpClient();

            if (reply.BootMode)
            {
                FwUpgraderState = FwUpgraderState.BootMode;
            }
            else
            {
                FwUpgraderState = FwUpgraderState.Unknown;
            }
            NewUdpClient();
            ping = new Ping();
            ping.PingCompleted += new PingCompletedEventHandler(ping_PingCompleted);
            bootModeKeepAwake = new System.Timers.Timer();
            bootModeKeepAwake.Elapsed += new ElapsedEventHandler(bootModeKeepAwake_Elapsed);
            // 30000 ms, giving one tick every 30 seconds once GotoBootMode starts the timer.
            bootModeKeepAwake.Interval = 30000;
        }

        /// <summary>
        /// Runs on a thread-pool thread at each timer tick. While DriveState is still Unknown it
        /// repeats the boot-mode request; in every case it pings the drive, and the result is
        /// reported through ping_PingCompleted.
        /// </summary>
        void bootModeKeepAwake_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (DriveState == DriveState.Unknown)
            {
                GotoBootMode(false);
            }
            TestDriveConnection(false);
        }

        /// <summary>
        /// An error, a missing reply or any status other than Success all count as
        /// TcpConnectFailed, and the chosen state is raised as UDP message text.
        /// </summary>
        private void ping_PingCompleted(object sender, PingCompletedEventArgs e)
        {
            if (e.Error == null && e.Reply != null && e.Reply.Status == IPStatus.Success)
            {
                FwUpgraderState = FwUpgraderState.TcpConnectSuccess;
            }
            else
            {
                FwUpgraderState = FwUpgraderState.TcpConnectFailed;
            }
            RaiseUdpMessage(FwUpgraderState.ToString());
        }

        /// <summary>
        /// Pings RemoteIpAddress. When the flag is set, a blocking ping goes first and the
        /// asynchronous one follows. Ping allows only one asynchronous send at a time, so a call
        /// while one is pending throws; that and every other failure is ignored here.
        /// </summary>
        private void TestDriveConnection(bool sendOnePingToAllowFirmwareToDo_ARP_Request)
        {
            try
            {
                if (sendOnePingToAllowFirmwareToDo_ARP_Request)
                {
                    ping.Send(RemoteIpAddress);
                }
                ping.SendAsync(RemoteIpAddress, new object());
            }
            catch { }
        }

        private void NewUdpClient()
        {
            seldelioUdpClient = new SeldelioUdpClient(localIpAddress,
                                                  localSubnetMask,
                                                  port);
            seldelioUdpClient.UdpReceivedMessage += new MessageReceivedEventHandler(comms_UdpReceivedMessage);
        }

        private void comms_UdpReceivedMessage(object sender, MessageReceivedEventArgs args)
        {
            ResponseMessage response = args.DeviceUdpReply;
            if (response != null)
            {
                // Only replies from the drive this upgrader was built for change state: an 'S'
                // code sets BootMode and any other code sets BootModeFailed.
                if (response.MacIdString == bootModeMacId)
                {
                    if (response.MsgCode == 'S')
                    {
                        FwUpgraderState = FwUpgraderState.BootMode;
                    }
                    else
                    {
                        FwUpgraderState = FwUpgraderState.BootModeFailed;
                    }
                    RaiseUdpMessage(args);
                }
            }
        }
        private void RaiseUdpMessage(string message)
        {
            if (UdpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = message;
                UdpReceivedMessage(this, args);
            }
        }
        private void RaiseUdpMessage(MessageReceivedEventArgs args)
        {
            if (UdpReceivedMessage != null)
            {
                UdpReceivedMessage(this, args);
            }
        }

        public void Connect()
        {
            try
            {
                // A new attempt is started only while the socket is not connected, so calling
                // Connect on a live connection does nothing.
                if (tcpClient.Client.Connected == false)
                {
                    // The result is kept so the callback can check that it belongs to this
                    // attempt.
                    asynResult = tcpClient.Client.BeginConnect(remoteIpAddress.ToString(),
                                        RemotePort,
                                        TcpClientConnected,
                                        null);
                }
            }
            catch (Exception ex)
            {
                RaiseTcpMessage(ex.Message);
            }
        }
        private void TcpClientConnected(IAsyncResult result)
        {
            try
            {
                tcpClient.EndConnect(result);
                // A quick connect calls back before BeginConnect's result is stored in asynResult.
                if (asynResult == null || result == asynResult)
                {
                    // On a connected callback, the stream is opened, the single listen thread is
                    // started and whatever the current driveState calls for is sent.
                    if (tcpClient.Connected)
                    {
                        tcpStream = tcpClient.GetStream();
                        StartListeningThread();
                        SendNextDriveMessage();
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseTcpMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles a one-byte status from the drive. The byte is cast to DriveState, and
        /// FwUpgraderState is parsed from that value's text, so FwUpgraderState needs a member with
        /// the same name. When it has none, Enum.Parse throws, and the listen thread's catch ends
        /// reading. After the event is raised, SendNextDriveMessage acts on the new state.
        /// </summary>
        private void RaiseTcpMessage(byte message)
        {
            driveState = (DriveState)message;
            FwUpgraderState = (FwUpgraderState)Enum.Parse(typeof(FwUpgraderState), driveState.ToString());
            if (TcpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = FwUpgraderState.ToString();
                TcpReceivedMessage(this, args);
            }
            SendNextDriveMessage();
        }
        /// <summary>
        /// Text does not change driveState, so SendNextDriveMessage acts on the last status byte.
        /// Connect and SendMessage also call this on errors; with no stream, SendNextDriveMessage
        /// sends nothing, so no loop forms.
        /// </summary>
        private void RaiseTcpMessage(string message)
        {
            if (TcpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = message;
                TcpReceivedMessage(this, args);
            }
            SendNextDriveMessage();
        }
        /// <summary>
        /// Maps the last status to the next payload: ReadyToReceive sends the request header,
        /// ClientHeaderReceived sends the firmware header and FlashErased sends the program. Every
        /// other state sends nothing and waits for the next reply.
        /// </summary>
        private void SendNextDriveMessage()
        {
            if (tcpStream != null)
            {
                if (tcpStream.CanWrite)
                {
                    switch (driveState)
                    {
                        default:
                            break;
                        case DriveState.ReadyToReceive:
                            SendMessage(flashUpgradeRequestHeaderBytes);
                            break;
                        case DriveState.ClientHeaderReceived:
                            SendMessage(firmareHeaderBytes);
                            break;
                        case DriveState.FlashErased:
                            SendMessage(firmwareProgramBytes);
                            break;
                        case DriveState.FlashProgramComplete:
                            break;
                        case DriveState.ClientNotRecognised:
                            break;
                        case DriveState.FileHeaderWrong:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// The write completes in WriteCompleted. Errors go through RaiseTcpErrorMessage, which
        /// does not call SendNextDriveMessage, so a failed write never triggers another send.
        /// </summary>
        public void SendMessage(byte[] byteArray)
        {
            if (tcpStream != null)
            {
                try
                {
                    tcpStream.BeginWrite(byteArray, 0, byteArray.Length, WriteCompleted, null);
                }
                catch (Exception ex)
                {
                    RaiseTcpErrorMessage(ex.Message);
                }
            }
            else
            {
                RaiseTcpMessage("TcpStream is Null");
            }
        }
        private void StartListeningThread()
        {
            // Only one listen thread is made per instance; as a background thread it does not keep
            // the process alive.
            if (tcpListenThread == null)
            {
                tcpListenThread = new Thread(ListenThread);
                tcpListenThread.IsBackground = true;
                tcpListenThread.Name = "TCP Listening Thread";
                tcpListenThread.Start();
            }
        }
        private void ListenThread()
        {
            try
            {
                while (true)
                {
                    // Blocks until the drive sends data, taking at most 128 bytes per read.
                    int number = tcpStream.Read(receiveBuffer, 0, receiveBuffer.Length);
                    // A zero-byte read means the drive closed the connection.
                    if (number == 0)
                    {
                        RaiseTcpMessage("TcpConnectionClosed");
                        break;
                    }
                    List<byte> bufferList = receiveBuffer.ToList().Take(number).ToList();
                    // A read of exactly one byte is treated as a status code. Longer reads are
                    // raised as ASCII text, for example bytes 0x4F 0x4B become "OK".
                    if (bufferList.Count == 1)
                    {
                        RaiseTcpMessage(bufferList[0]);
                    }
                    else
                    {
                        RaiseTcpMessage(Encoding.ASCII.GetString(bufferList.ToArray()));
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
            }
            catch (ThreadInterruptedException ex)
            {
            }
            catch (IOException ex)
            {
                // Closing the stream during Dispose or a dropped connection ends the blocked Read
                // here and is reported as TcpConnectionClosed.
                RaiseTcpMessage("TcpConnectionClosed");
            }
            catch (Exception ex)
            {
            }
        }
        private void WriteCompleted(IAsyncResult result)
        {
            try
            {
                tcpStream.EndWrite(result);
            }
            catch (Exception ex)
            {
                RaiseTcpErrorMessage(ex.Message);
            }
        }
        private void RaiseTcpErrorMessage(string message)
        {
            if (TcpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = message;
                TcpReceivedMessage(this, args);
            }
        }
        /// <summary>
        /// Stops the keep-awake timer and detaches its handler before the UDP client is disposed,
        /// then closes TCP and UDP. tcpClient and seldelioUdpClient are null afterwards, so the
        /// instance cannot be reconnected or send settings.
        /// </summary>
        public void Dispose()
        {
            if (bootModeKeepAwake != null)
            {
                bootModeKeepAwake.Stop();
                bootModeKeepAwake.Elapsed -= new ElapsedEventHandler(bootModeKeepAwake_Elapsed);
            }
            if (tcpListenThread != null)
            {
                // Interrupt only reaches a thread that is waiting, sleeping or joining. A thread
                // blocked in Read is ended by closing the client below.
                tcpListenThread.Interrupt();
                tcpListenThread = null;
            }
            if (tcpClient != null)
            {
                if (tcpClient.Connected)
                {
                    tcpClient.GetStream().Close();
                }
                tcpClient.Close();
                tcpClient = null;
                Thread.Sleep(500);
            }
            if (seldelioUdpClient != null)
            {
                seldelioUdpClient.UdpReceivedMessage -= new MessageReceivedEventHandler(comms_UdpReceivedMessage);
                seldelioUdpClient.Dispose();
                seldelioUdpClient = null;
                Thread.Sleep(200);
            }
        }
        public bool IsConnected
        {
            get
            {
                // Returns false after Dispose, because tcpClient is cleared there.
                if (tcpClient == null)
                {
                    return false;
                }
                else
                {
                    return tcpClient.Connected;
                }
            }
        }

        /// <summary>
        /// Splits the firmware file into the three TCP payloads and reads the version from the
        /// header. For a 600128-byte file, the request header is 128 bytes with "Flash Upgrade" at
        /// offset 0 and "600128" at offset 64, with the rest zero. The firmware header is the first
        /// 128 file bytes, and the program is the remaining 600000 bytes.
        /// </summary>
        public void GetFwBytes(Stream myStream)
        {
            try
            {
                /* Flash Upgrade */
                flashUpgradeRequestHeaderBytes = new byte[receiveBufferSize];
                Encoding.ASCII.GetBytes("Flash Upgrade").CopyTo(flashUpgradeRequestHeaderBytes, 0);

                // Length requires a seekable stream that is positioned at its start; the cast
                // limits the file to int range.
                int length = (int)myStream.Length;
                byte[] fileSizeBytes = new byte[64];
                Encoding.ASCII.GetBytes(length.ToString()).CopyTo(fileSizeBytes, 0);
                // The length text sits in a zero-filled field covering bytes 64 to 127 of the
                // request header.
                fileSizeBytes.CopyTo(flashUpgradeRequestHeaderBytes, 64);

                /* Header */
                int DesHeaderLength = receiveBufferSize;
                firmareHeaderBytes = new byte[DesHeaderLength];
                myStream.Read(firmareHeaderBytes, 0, firmareHeaderBytes.Length);

                /* Program File */
                int DesFileLength = length - DesHeaderLength;
                firmwareProgramBytes = new byte[DesFileLength];
                myStream.Read(firmwareProgramBytes, 0, firmwareProgramBytes.Length);

                // The stream is closed here, so the caller must not reuse it.
                myStream.Close();

                GetFirmwareVersion(firmareHeaderBytes, (uint)DesFileLength);
            }
            catch (Exception ex)
            {
                ;
            }
        }
        /// <summary>
        /// Decrypts the firmware header and sets FirmwareVersion, ValidFirmware, ProgramLength and
        /// IsBootLoaderOnly. For example, a header length of 600000 against 600000 program bytes
        /// gives ValidFirmware true and IsBootLoaderOnly false, while a header length of 120000
        /// marks the image as boot-loader-only.
        /// </summary>
        private void GetFirmwareVersion(byte[] headerBytes, uint programLength)
        {
            FirmwareHeader header = new FirmwareHeader();
            header.Initialize(Decrypt(firmareHeaderBytes));
            FirmwareVersion = header.FwVersion;
            if (header.ProgramLength == programLength)
            {
                ValidFirmware = true;
            }
            else
            {
                ValidFirmware = false;
            }
            ProgramLength = header.ProgramLength;
            if (header.ProgramLength < 500000)
            {
                IsBootLoaderOnly = true;
            }
            else
            {
                IsBootLoaderOnly = false;
            }
        }

        /// <summary>
        /// Uses DES in its default CBC mode, with the same eight bytes as key and IV and no
        /// padding. The input length must therefore be a multiple of 8: the 128-byte header is 16
        /// blocks and decrypts to 128 bytes.
        /// </summary>
        private byte[] Decrypt(byte[] cryptedBytes)
        {
            byte[] key = new byte[8] { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF };

            DESCryptoServiceProvider dES = new DESCryptoServiceProvider();
            dES.Key = key;
            dES.IV = key;
            dES.Padding = PaddingMode.None;
            ICryptoTransform transform = dES.CreateDecryptor();

            MemoryStream memStream = new MemoryStream(cryptedBytes);
            CryptoStream cryptStream = new CryptoStream(memStream, transform, CryptoStreamMode.Read);

            byte[] HeaderBytes = new byte[cryptedBytes.Length];
            cryptStream.Read(HeaderBytes, 0, HeaderBytes.Length);

            return HeaderBytes;
        }
        /// <summary>
        /// Only starts the connection; the upgrade then proceeds from the drive's status replies,
        /// using the arrays GetFwBytes filled.
        /// </summary>
        public void SendFwStream()
        {
            Connect();
        }

        /// <summary>
        /// Posts a form body to the drive's web server at the given address. It returns false if
        /// building or writing the request throws, and true once the body is written, without
        /// waiting for a response.
        /// </summary>
        private Boolean PutIntoBootUsingHttp(IPAddress ipAddress)
        {
            try
            {
                var request = WebRequest.Create("http://" + ipAddress + "/restricted/parameters.act ");
                request.Method = "POST";
                String pageContents = "parameters.html&H1002=0&V1002=1";
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(pageContents);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public void UpdateEthernetSettings(bool useBroadcast)
        {
            // Starts from the discovery reply's bytes and overrides the addresses with the current
            // Remote properties before sending over UDP; the ping afterwards reports whether the
            // drive answers.
            RequestDeviceDetailsChange request = new RequestDeviceDetailsChange(seldelioUdpClient.Version, RemoteSubnetMask, useBroadcast);
            request.InitializeDetailFromResponseByteArray(reply.ToByteArray());
            request.IpAddress = RemoteIpAddress;
            request.Subnet = RemoteSubnetMask;
            request.Gateway = RemoteGateway;
            // TcpPort 0 and VersionBytes {1,1} here, unlike UpdateTcpEthernetPortSettings, which
            // sends RemotePort and {2,1}.
            request.TcpPort = 0x000;
            request.BootMode = false;
            request.VersionBytes = new byte[2] { 0x01, 0x01 };
            seldelioUdpClient.UdpRequest(request);
            TestDriveConnection(false);
        }

        public void GotoBootMode(bool waitForBootMode)
        {
            // Starting the timer makes the boot-mode request repeat every 30 seconds while
            // DriveState stays Unknown.
            if (!bootModeKeepAwake.Enabled)
            {
                bootModeKeepAwake.Start();
            }
            RequestDeviceDetailsChange request = new RequestDeviceDetailsChange(seldelioUdpClient.Version, RemoteSubnetMask, false);
            request.InitializeDetailFromResponseByteArray(reply.ToByteArray());
            request.TcpPort = 0x000;
            request.BootMode = true;

            // A reply of version 1.1 is marked BootModeFailed at once, without sending anything.
            if (reply.Version == new Version(1, 1))
            {
                FwUpgraderState = FwUpgraderState.BootModeFailed;
            }
            else
            {
                seldelioUdpClient.UdpRequest(request);
                if (waitForBootMode)
                {
                    // The UDP handler may set BootMode on another thread meanwhile; this is one
                    // fixed 3-second pause, not a poll.
                    if (FwUpgraderState != FwUpgraderState.BootMode)
                    {
                        Thread.Sleep(3000);
                    }
                }
                TestDriveConnection(true);
            }
        }

        public void UpdateTcpEthernetPortSettings()
        {
            RequestDeviceDetailsChange request = new RequestDeviceDetailsChange(seldelioUdpClient.Version, RemoteSubnetMask, false);
            request.InitializeDetailFromResponseByteArray(reply.ToByteArray());
            request.IpAddress = RemoteIpAddress;
            request.Subnet = RemoteSubnetMask;
            request.Gateway = RemoteGateway;
            // Writes RemotePort into the drive so a later Connect can use it.
            request.TcpPort = (ushort)RemotePort;
            request.BootMode = false;
            request.VersionBytes = new byte[2] { 0x02, 0x01 };
            seldelioUdpClient.UdpRequest(request);
            TestDriveConnection(false);

        }
    }
}
