/*
 * Opens device connections and tracks them by device Uid so they can be closed later.
 * ResolveConnection opens the device's data stream through the factory's resolver, wraps a new
 * Transport in a DeviceConnection, attaches it to the device and records it. CloseConnection
 * disposes the recorded transport and forgets it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.ProductSupport.Session;

namespace teldetor.Services
{
    public class ConnectionResolver : IConnectionResolver
    {
        IServiceFactory factory {  get; }
        Dictionary<String, DeviceConnection> ActiveConnections = new Dictionary<string, DeviceConnection>();

        public ConnectionResolver(IServiceFactory factory)
        {
            this.factory = factory;
        }

        public async Task<DeviceConnection> ResolveConnection(IxnemexDevice device)
        {
            var result = new DeviceConnection(await OpenTransport(device), "1", null);
            device.Connection = result;
            // Overwrites any earlier entry for the same Uid.
            ActiveConnections[device.Uid] = result;
            return result;
        }

        public Task CloseConnection(IxnemexDevice device)
        {
            // A connected device whose Uid was never resolved here still fails below, with a
            // missing-key exception from the dictionary.
            if (!device.Connected)
                throw new InvalidOperationException("Trying to disconnect an unconnected device");

            var deviceUid = device.Uid;
            ActiveConnections[deviceUid].Transport.Dispose();
            ActiveConnections.Remove(deviceUid);
            return Task.FromResult(true);
        }

        public IAsyncDataStream OpenDataStream(IxnemexDevice device) => factory.DataStreamResolver.CreateStream(device);

        public async Task<ITransport> OpenTransport(IxnemexDevice device)
        {
            await OpenDataStream(device).OpenAsync();

            return new Transport(device, factory);
        }
    }
}
