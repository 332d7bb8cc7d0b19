// The MQTT client calls of GatewayUpdatesService are written against the MQTTnet 3 API (handler
// interfaces, MqttFactory, MqttNetLogger, WithCommunicationTimeout, WithTls, the server/port callback);
// only MQTTnet 5 is served. These types and extensions give those calls onto the MQTTnet 5 client.
global using IMqttClientOptions = MQTTnet.MqttClientOptions;
using System;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using MQTTnet.Client.Connecting;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Receiving;
using MQTTnet.Diagnostics.Logger;

namespace MQTTnet
{
    public interface IMqttFactory
    {
        IMqttClient CreateMqttClient(IMqttNetLogger logger);
    }

    public class MqttFactory : MqttClientFactory, IMqttFactory
    {
    }
}

namespace MQTTnet.Diagnostics
{
    public class MqttNetLogger : IMqttNetLogger
    {
        private readonly MqttNetEventLogger logger;

        public MqttNetLogger(string logId)
        {
            logger = new MqttNetEventLogger(logId);
        }

        public event EventHandler<MqttNetLogMessagePublishedEventArgs> LogMessagePublished
        {
            add => logger.LogMessagePublished += value;
            remove => logger.LogMessagePublished -= value;
        }

        public bool IsEnabled => logger.IsEnabled;

        public void Publish(MqttNetLogLevel logLevel, string source, string message, object[] parameters, Exception exception)
        {
            logger.Publish(logLevel, source, message, parameters, exception);
        }
    }
}

namespace MQTTnet.Client.Connecting
{
    public interface IMqttClientConnectedHandler
    {
        Task HandleConnectedAsync(MqttClientConnectedEventArgs eventArgs);
    }
}

namespace MQTTnet.Client.Disconnecting
{
    public interface IMqttClientDisconnectedHandler
    {
        Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs);
    }
}

namespace MQTTnet.Client.Receiving
{
    public interface IMqttApplicationMessageReceivedHandler
    {
        Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs eventArgs);
    }
}

namespace MQTTnet.Client.Options
{
    public class MqttClientOptionsBuilderTlsParameters
    {
        public bool UseTls { get; set; }
        public SslProtocols SslProtocol { get; set; } = SslProtocols.None;
        public Func<X509Certificate, X509Chain, SslPolicyErrors, IMqttClientChannelOptions, bool> CertificateValidationCallback { get; set; }
    }

    public static class MqttClientOptionsBuilderCompat
    {
        public static MqttClientOptionsBuilder WithCommunicationTimeout(this MqttClientOptionsBuilder builder, TimeSpan timeout)
        {
            return builder.WithTimeout(timeout);
        }

        public static MqttClientOptionsBuilder WithTls(this MqttClientOptionsBuilder builder, Action<MqttClientOptionsBuilderTlsParameters> configure)
        {
            var parameters = new MqttClientOptionsBuilderTlsParameters();
            configure(parameters);
            return builder.WithTlsOptions(tls =>
            {
                tls.UseTls(parameters.UseTls).WithSslProtocols(parameters.SslProtocol);
                if (parameters.CertificateValidationCallback != null)
                {
                    tls.WithCertificateValidationHandler(e => parameters.CertificateValidationCallback(e.Certificate, e.Chain, e.SslPolicyErrors, e.ClientOptions));
                }
            });
        }

        /// <summary>
        /// The MQTTnet 3 form of the TCP endpoint: the broker's host and port set in the callback
        /// become the builder's endpoint (MQTTnet 5 takes it only through the builder); a negative
        /// port (none in the URL) leaves the MQTT default of the connection, 8883 with TLS.
        /// </summary>
        public static MqttClientOptionsBuilder WithTcpServer(this MqttClientOptionsBuilder builder, Action<MqttClientTcpServerOptions> configure)
        {
            var server = new MqttClientTcpServerOptions();
            configure(server);
            return builder.WithTcpServer(server.Server, server.Port < 0 ? null : server.Port);
        }
    }

    public class MqttClientTcpServerOptions
    {
        public string Server { get; set; }
        public int Port { get; set; } = -1;
    }
}

namespace MQTTnet.Client
{
    public static class MqttClientHandlerCompat
    {
        extension(IMqttClient client)
        {
            public IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler
            {
                set => client.ApplicationMessageReceivedAsync += value.HandleApplicationMessageReceivedAsync;
            }

            public IMqttClientConnectedHandler ConnectedHandler
            {
                set => client.ConnectedAsync += value.HandleConnectedAsync;
            }

            public IMqttClientDisconnectedHandler DisconnectedHandler
            {
                set => client.DisconnectedAsync += value.HandleDisconnectedAsync;
            }
        }
    }
}

namespace MQTTnet.Client.Subscribing
{
    public class TopicFilterBuilder
    {
        private readonly MqttTopicFilterBuilder builder = new MqttTopicFilterBuilder();

        public TopicFilterBuilder WithTopic(string topic)
        {
            builder.WithTopic(topic);
            return this;
        }

        public TopicFilterBuilder WithAtLeastOnceQoS()
        {
            builder.WithAtLeastOnceQoS();
            return this;
        }

        public MQTTnet.Packets.MqttTopicFilter Build() => builder.Build();
    }
}

namespace MQTTnet.Client.Unsubscribing
{
    internal static class Namespace
    {
    }
}
