using System.Collections.Generic;
using System.Net;
using System.Threading;
using Seldelio.DctEthernetComms;
using Xunit;

namespace Best.Tests.P118_SeldelioDctEthernetComms
{
    public class SeldelioUdpClientTests
    {
        [Fact]
        public void Dispose_WhileListening_EndsTheLoopWithoutAFloodOfErrors()
        {
            var messages = new List<string>();
            var client = new SeldelioUdpClient(IPAddress.Loopback, IPAddress.Parse("255.0.0.0"), 0);
            client.UdpReceivedMessage += (s, e) => { lock (messages) messages.Add(e.Message); };
            Thread.Sleep(200);

            client.Dispose();
            Thread.Sleep(200);
            lock (messages)
                Assert.True(messages.Count <= 1, messages.Count + " messages after Dispose");
        }

        [Fact]
        public void Construction_OnAPortAlreadyInUse_FailsToTheCaller()
        {
            using (var taken = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int port = ((IPEndPoint)taken.Client.LocalEndPoint).Port;
                Assert.Throws<System.Net.Sockets.SocketException>(() => new SeldelioUdpClient(IPAddress.Loopback, IPAddress.Parse("255.0.0.0"), port));
            }
        }
    }
}
