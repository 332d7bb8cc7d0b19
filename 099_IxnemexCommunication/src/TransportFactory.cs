using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Communication.IO;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Opens the stream of a transport config: serial and TCP here, other transports through the
    /// providers registered with Add (Bluetooth registers itself; a simulated port or a test
    /// link can be registered the same way).
    /// </summary>
    public class TransportFactory : ITransportFactory
    {
        private static readonly List<ICommunicationProvider> Providers = new List<ICommunicationProvider>();

        public static void Add(ICommunicationProvider provider)
        {
            lock (Providers)
            {
                if (!Providers.Exists(p => p.Name == provider.Name))
                    Providers.Add(provider);
            }
        }

        public static Stream CreatePort(ITransportConfig transportConfig)
        {
            // A registered provider is asked first, so it can serve configs of the built-in kinds too.
            lock (Providers)
            {
                foreach (var provider in Providers)
                {
                    var stream = provider.CreatePort(transportConfig);
                    if (stream != null)
                        return stream;
                }
            }

            if (transportConfig is TransportConfigCom com)
                return new SerialStream(com);
            if (transportConfig is TransportConfigTcp tcp)
                return new TcpIpStream(tcp);

            throw new CommunicationException("Transport not supported");
        }

        Stream ITransportFactory.CreatePort(ITransportConfig transportConfig) => CreatePort(transportConfig);
    }
}
