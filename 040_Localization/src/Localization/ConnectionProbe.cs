/*
 * Probes whether a Modbus TCP device can be reached at an endpoint, making up to three attempts
 * and stopping early once the token is cancelled.
 */
using System;
using System.Threading;
using Ixnemex.Communication;

namespace Localization;

internal class ConnectionProbe
{
    public static bool CanConnect(System.Net.IPEndPoint address,CancellationToken token=default)
    { 
        Device device=null;
        Communicator communicator = null;
        Int16 connectCount = 0;
        // Cancellation is checked only before each attempt, so an attempt already in progress runs
        // to its end.
        while (connectCount < 3 && (token == null || !token.IsCancellationRequested))
        {
            try
            {
                communicator = new ModbusTcpDeviceCommunicator(new TransportConfigTcp(address));
                device= communicator.CreateDevice(1);
                communicator.Open(string.Empty);
                device.Connect();
                // IsConnected is read before the finally block disconnects and closes, so a
                // successful probe leaves no connection open.
                return device.IsConnected;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (device != null && device.IsConnected)
                {
                    device.Disconnect();
                }
                communicator.Close(device);
            }
            connectCount++;
        }
        return false;
    }
}
