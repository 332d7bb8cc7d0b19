/*
 * Drives one firmware-update device over serial, using the LeProt protocol for connecting and for
 * reading and writing registers, and an XYModem session for moving files. The constructor opens
 * LeProt, verifies the link and reads the serial number, but only creates the XYModem device
 * without opening it. A transfer has three steps: a Begin method closes LeProt and opens XYModem,
 * TransmitFile or ReceiveFiles polls until the transfer stops, and an End method closes XYModem
 * and reconnects over LeProt. The transfer and register methods report errors through the progress
 * handler or return false or null; the constructor, Connect, Disconnect, ReconnectAfterReboot and
 * GetRegisterDataType let exceptions through.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Communication;
using Ixnemex.Communication.Data;
using Ixnemex.Communication.LeProt;
using Ixnemex.Communication.XYModem;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils;
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Ixnemex.Best.LFC100.Firmware
{
    public class LfcFirmwareUpdateComDevice : ICommDevice
    {
        /// <summary>
        /// Passed to connect when reconnecting after a transfer and in ReconnectAfterReboot, where
        /// Connect passes the serial number instead.
        /// </summary>
        private const int m_transmitRebootTime = 180000; // 180s
        /// <summary>
        /// The two communicators are opened in turn: each Begin method closes this one before
        /// opening the XYModem one, and endFileReceptionOrTransmission does the reverse.
        /// </summary>
        private LeProtCommunicator m_communicator;
        private XYModemCommunicator m_xymodemCommunicator;

        private LeProtDevice m_leProtDevice;
        private XYModemDevice m_xyModemDevice;
        /// <summary>
        /// Read once in the constructor and reused by Connect to reach the same device again.
        /// </summary>
        private int m_serialNumber;
        private string m_serialPort;

        private readonly IProgress<ProgressInfo> m_progressHandler;

        public LfcFirmwareUpdateComDevice(IProgress<ProgressInfo> progressHandler, IDeviceManager _deviceManager)
        {
            // Precondition: the settings must hold a TransportConfigCom, since any other type
            // makes the cast null and the next line throws.
            TransportConfigCom serialConfig = _deviceManager.Settings.TransportConfig as TransportConfigCom;
            Parity partity = serialConfig.Parity;
            StopBits stopBits = serialConfig.StopBits;
            byte dataBits = serialConfig.DataBits;
            SerialPortName = serialConfig.name;
            // The LeProt device is created on the trimmed HMI port name, while SerialPortName
            // takes the name from the transport config.
            string portName = _deviceManager.Settings.HMIPort.Trim();

            var IDeviceManager = _deviceManager;
            System.ComponentModel.AsyncOperation aop = IDeviceManager?.ViewAsyncOperation;
            IDeviceManager?.task();
            IDeviceManager?.invoke(aop);

            // LeProt keeps the configured parity, data bits and stop bits but fixes the speed at
            // 115200 baud; the XYModem config below fixes every setting.
            this.m_communicator = new LeProtCommunicator(new TransportConfigCom(BaudRateType.Baud_115200, partity, dataBits, stopBits));
            this.m_leProtDevice = this.m_communicator.createDevice(portName) as LeProtDevice;
            // The communicator is opened before the device is configured and verified, and the
            // serial number is read only after verification succeeds.
            this.m_communicator.open(this.informLossOfConnection);
            this.m_leProtDevice.setCompatibilityMode(LeProtCompatibilityMode.Mode2);
            this.m_leProtDevice.verifyConnection();
            this.m_serialNumber = this.m_leProtDevice.getSerialNumber();

            this.m_xymodemCommunicator = new XYModemCommunicator(new TransportConfigCom(BaudRateType.Baud_115200, Parity.None, 8, StopBits.One));

            // Not opened here; BeginFileReception and BeginFileTransmission open its communicator.
            this.m_xyModemDevice = this.m_xymodemCommunicator.createDevice() as XYModemDevice;

            this.m_progressHandler = progressHandler;
        }

        public string SerialPortName { get => this.m_serialPort; set => this.m_serialPort = value; }

        public bool IsConnected
        {
            get
            {
                // Also false when the cast in the constructor left the device null.
                return this.m_leProtDevice?.isConnected() ?? false;
            }
        }

        private IProgress<ProgressInfo> ProgressHandler => m_progressHandler;

        public bool BeginFileReception(string storagePath)
        {
            try
            {
                // The LeProt device and communicator are closed with three seconds of pauses
                // before XYModem opens; receiving then begins into storagePath, and ReceiveFiles
                // waits for it to finish.
                this.m_leProtDevice.disconnect();
                Thread.Sleep(500);
                this.m_communicator.close();
                Thread.Sleep(500);
                Thread.Sleep(2000);

                this.m_xymodemCommunicator.open(this.informLossOfConnection);

                this.m_xyModemDevice.verifyConnection();
                this.m_xyModemDevice.receiveFile(storagePath);
                return true;
            }
            catch(Exception exc)
            {
                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, exc.Message));
            }
            return false;
        }

        public bool BeginFileTransmission(string filePath)
        {
            try
            {
                // Same handover as BeginFileReception; the file is then sent with smart
                // negotiation and TransmitFile waits for the end.
                this.m_leProtDevice.disconnect();
                Thread.Sleep(500);
                this.m_communicator.close();
                Thread.Sleep(500);
                Thread.Sleep(2000);

                this.m_xymodemCommunicator.open(this.informLossOfConnection);

                this.m_xyModemDevice.verifyConnection();
                this.m_xyModemDevice.transmitFile(filePath, XYModemFeatures.SmartNegotiation);
                return true;
            }
            catch (Exception exc)
            {
                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, exc.Message));
            }
            return false;
        }

        public void Connect()
        {
            // Returns early when already connected; otherwise reopens the communicator only if it
            // is closed, then connects by serial number.
            if (this.IsConnected)
                return;

            if (!this.m_communicator.isOpen())
            {
                this.m_communicator.open(this.informLossOfConnection);
            }

            this.m_leProtDevice.connect(this.m_serialNumber);
            this.m_leProtDevice.verifyConnection();
        }

        public void Disconnect()
        {
            // Each step is checked first, so calling this when already disconnected or closed does
            // nothing.
            if (this.IsConnected)
            {
                this.m_leProtDevice.disconnect();
            }
            if (this.m_communicator.isOpen())
            {
                this.m_communicator.close();
            }
        }

        public bool EndFileReception()
        {
            return endFileReceptionOrTransmission();
        }

        public bool EndFileTransmission()
        {
            return endFileReceptionOrTransmission();
        }

        private bool endFileReceptionOrTransmission()
        {
            try
            {
                // XYModem is closed and the code waits six seconds in total before reopening
                // LeProt, then connects with the long reboot timeout rather than the serial
                // number.
                this.m_xyModemDevice.disconnect();
                Thread.Sleep(500);
                this.m_xymodemCommunicator.close();
                Thread.Sleep(500);
                Thread.Sleep(5000);

                this.m_communicator.open(this.informLossOfConnection);

                this.m_leProtDevice.connect(m_transmitRebootTime);
                this.m_leProtDevice.verifyConnection();

                if (IsConnected)
                {
                    Thread.Sleep(1);
                }

                return true;
            }
            catch (Exception exc)
            {
                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, exc.Message));
            }
            return false;
        }

        public System.Type GetRegisterDataType(string registerName)
        {
            // Matches the register by exact, case-sensitive name in the value table; an unknown
            // name gives null instead of throwing.
            var valueInfo = this.m_leProtDevice.getValueTable().FirstOrDefault(c => c.getName() == registerName);
            return valueInfo?.getDataType();
        }

        public object GetRegisterValue(string registerName)
        {
            try
            {
                // Any failure is swallowed and gives null, so null means either a failed read or a
                // null value.
                var value = this.m_leProtDevice.getValue(registerName, false);
                return value?.fetchValue();
            }
            catch { }

            return null;
        }

        public bool ReceiveFiles(CancellationToken cancellationToken)
        {
            // The 60-second timeout runs from the last time a new file name appeared, so a single
            // file whose name stays the same for over 60 seconds ends the loop as a failure.
            TimeSpan timeout = TimeSpan.FromSeconds(60);
            DateTime lastProgress = DateTime.Now;
            string stage = String.Empty;
            try
            {
                while (this.m_xyModemDevice.isProcessingFile())
                {
                    if (DateTime.Now > lastProgress + timeout)
                    {
                        this.ProgressHandler?.Report(
                            new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, Properties.Resources.FirmwareTransferFailed));
                        return false;
                    }
                    Thread.Sleep(200);

                    // Cancellation returns false without reporting anything.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return false;
                    }

                    var txProgress = this.m_xyModemDevice.receiveStatus as XYModemReceptionProgressEventArgs;
                    if (txProgress != null)
                    {
                        if (!String.IsNullOrEmpty(txProgress.fileName()))
                        {
                            if (txProgress.fileName() != stage)
                            {
                                this.ProgressHandler?.Report(
                                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, Properties.Resources.Transferring + ": " + txProgress.fileName())
                                    );
                                stage = txProgress.fileName();

                                lastProgress = DateTime.Now;
                            }
                        }
                    }
                }

                // After the loop the final status decides the result: a reception-failed status
                // reports its reason, and any other status counts as success.
                var receiveFailed = this.m_xyModemDevice.receiveStatus as XYModemReceptionFailedEventArgs;
                if (receiveFailed != null)
                {
                    var failReason = receiveFailed.failReason();

                    this.ProgressHandler?.Report(
                        new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, failReason.ToString()));
                    return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, exc.Message));
            }
            return false;
        }

        public void ReconnectAfterReboot()
        {
            if (this.IsConnected)
                this.Disconnect();

            // After any existing connection is dropped, waits a second, reopens the communicator
            // if needed and connects with the long reboot timeout.
            Thread.Sleep(1000);

            if (!this.m_communicator.isOpen())
            {
                this.m_communicator.open(this.informLossOfConnection);
            }

            this.m_leProtDevice.connect(m_transmitRebootTime);
            this.m_leProtDevice.verifyConnection();
        }

        public bool SetRegisterValue(string registerName, object value)
        {
            try
            {
                // Strings and value types such as numbers, booleans and enums pass through
                // unchanged; any other object is turned into its string form, and Convert.ToString
                // turns null into an empty string.
                if (!(value is string))
                {
                    if (!(value is ValueType))
                        value = Convert.ToString(value);
                }
                this.m_leProtDevice.setValue(registerName, value);
                return true;
            }
            catch
            {

            }
            return false;
        }

        public bool TransmitFile(CancellationToken cancellationToken)
        {
            // The timeout restarts only when progress enters a new 5% band, so a transfer stuck
            // within one band for 60 seconds fails.
            TimeSpan timeout = TimeSpan.FromSeconds(60);
            DateTime lastProgress = DateTime.Now;
            int lastProgressValue = -1;
            try
            {
                while (this.m_xyModemDevice.isProcessingFile())
                {
                    if (DateTime.Now > lastProgress + timeout)
                    {
                        this.ProgressHandler?.Report(
                            new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, Properties.Resources.FirmwareTransferFailed));
                        return false;
                    }
                    Thread.Sleep(500);

                    if (cancellationToken.IsCancellationRequested)
                    {
                        return false;
                    }

                    var txProgress = this.m_xyModemDevice.transmitStatus as XYModemTransmissionProgressEventArgs;
                    if (txProgress != null)
                    {
                        // Multiplying by 100L keeps the math in long so large byte counts cannot
                        // overflow; for example 512,000 of 2,048,000 bytes gives 25. A total of
                        // zero throws and ends up in the catch below.
                        int progressValue = (int)(txProgress.bytesTransmitted() * 100L / txProgress.totalBytesTotransmit());
                        
                        // Integer division groups percentages into 5% bands: 23 and 24 share band
                        // 4 and are not reported again, while 25 opens band 5. The starting value
                        // -1 also divides to 0, so 0 to 4 percent are not reported and the first
                        // report comes at 5.
                        if (progressValue/5 != lastProgressValue/5)
                        {
                            this.ProgressHandler?.Report(
                                new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, String.Empty, progressValue));

                            lastProgressValue = progressValue;
                            lastProgress = DateTime.Now;
                        }
                    }
                }

                // Same rule as ReceiveFiles: a transmission-failed status reports its reason, and
                // any other status counts as success, with a final 100 percent report.
                var transmitFailed = this.m_xyModemDevice.transmitStatus as XYModemTransmissionFailedEventArgs;
                if (transmitFailed != null)
                {
                    var failReason = transmitFailed.failReason();

                    this.ProgressHandler?.Report(
                        new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, failReason.ToString()));
                    return false;
                }

                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, String.Empty, 100));
                return true;
            }
            catch (Exception exc)
            {
                this.ProgressHandler?.Report(
                    new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, exc.Message));
            }
            return false;
        }
    }
}
