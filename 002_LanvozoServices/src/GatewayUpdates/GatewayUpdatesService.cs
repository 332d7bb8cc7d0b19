/*
 * Keeps one MQTT client that reports gateway online and offline status as an observable stream.
 * ConnectMQTT connects over TLS, and Subscribe adds a gateway's status topic. Each incoming
 * message becomes a DeviceStatusChangedEventArgs on DeviceStatusChanged. The service is its own
 * handler for messages, connects and disconnects, and it reconnects by itself after any disconnect
 * that Disconnect did not request. Subscribed topic names are kept in a list so Unsubscribe can
 * remove them all in one call.
 */
using MQTTnet;
using MQTTnet.Client.Connecting;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using MQTTnet.Client.Receiving;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using teldetor.Services;
using MQTTnet.Diagnostics;
using Microsoft.AspNetCore.SignalR.Client;
using System.Reactive.Subjects;
using System.Reactive;
using System.Reactive.Linq;
using MQTTnet.Client;
using MQTTnet.Client.Subscribing;
using MQTTnet.Client.Unsubscribing;
using MQTTnet.Formatter;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Lanvozo.Services.GatewayUpdates
{
    public class GatewayUpdatesService : IGatewayUpdatesService, IMqttApplicationMessageReceivedHandler, IMqttClientConnectedHandler, IMqttClientDisconnectedHandler
    {
        private readonly IServiceFactory _factory;
        private readonly IMqttFactory _mqttFactory;
        private readonly IMqttClient _client;
        private IMqttClientOptions _options;
        /// <summary>
        /// Topics the broker granted; emptied only after a successful Unsubscribe.
        /// </summary>
        private List<string> _subscribedTopics;

        /// <summary>
        /// Set by Disconnect so the next disconnect event does not reconnect; that event clears it
        /// again.
        /// </summary>
        private bool _requestDisconnect { get; set; }
       
        public IObservable<DeviceStatusChangedEventArgs> DeviceStatusChanged => _deviceStatusChangedSubject;

        private Subject<DeviceStatusChangedEventArgs> _deviceStatusChangedSubject = new Subject<DeviceStatusChangedEventArgs>();

        public GatewayUpdatesService(IServiceFactory factory, IMqttFactory mqttClientFactory)
        {
            _factory = factory;
            _mqttFactory = mqttClientFactory;
            _subscribedTopics = new List<string>();

            MqttNetLogger mqttNetlogger = new MqttNetLogger("GW");
            mqttNetlogger.LogMessagePublished += (sender, args) =>
            {
            };
            // The client is created once here, so every connect, subscribe and disconnect works on
            // this same instance.
            _client = _mqttFactory.CreateMqttClient(mqttNetlogger);

            _client.ApplicationMessageReceivedHandler = this;
            _client.ConnectedHandler = this;
            _client.DisconnectedHandler = this;
        }

        public async Task<bool> ConnectMQTT()
        {
            if (_client.IsConnected)
                return true;

            // Options are rebuilt on every connect, which also gives each connection a new random
            // client id.
            _options = GetMqttClientOptions();

            var result = await _client.ConnectAsync(_options);

            return result.ResultCode == MqttClientConnectResultCode.Success;
        }

        public IMqttClientOptions GetMqttClientOptions()
        {
            // Finds the loaded assembly named "Lanvozo"; if none is loaded this is null and the
            // next call throws a NullReferenceException.
            var executingAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Lanvozo");
            // The CA certificate resource is chosen by the application title, e.g. title "X" reads
            // "Lanvozo.Resources.X.pem".
            var fileName = $"Lanvozo.Resources.{_factory.Config.ApplicationTitle}.pem";
            var stream = executingAssembly.GetManifestResourceStream(fileName);

            if (stream == null)
                throw new Exception($"GetMqttClientOptions -> The certificate {fileName} cannot be found.");

            // This bundled CA is captured by the certificate validation callback below.
            var caCertificate = new X509Certificate2(ReadStreamToEnd(stream).ToArray());

            var uri = new Uri(_factory.Config.CurrentEnvironment.MQTTUrl);
            // The connection uses a clean session with MQTT 3.1.1 and requires TLS 1.2. Host and
            // port come from the environment's MQTT URL.
            return new MqttClientOptionsBuilder()
                .WithCleanSession(true)
                .WithClientId(Guid.NewGuid().ToString())
                .WithCredentials("<MQTT_USERNAME>", "<MQTT_PASSWORD>")
                .WithKeepAlivePeriod(TimeSpan.FromSeconds(60))
                .WithCommunicationTimeout(TimeSpan.FromSeconds(30))
                .WithProtocolVersion(MqttProtocolVersion.V311)
                .WithTcpServer(server =>
                    {
                        server.Server = uri.Host;
                        server.Port = uri.Port;
                    })
                .WithTls(options =>
                {
                    options.UseTls = true;
                    options.SslProtocol = System.Security.Authentication.SslProtocols.Tls12;
                    // A certificate with no policy errors is accepted, and a name mismatch or
                    // missing certificate is refused. For other errors the chain is rebuilt with
                    // the bundled CA as an extra store, unknown roots allowed and no revocation
                    // check. The certificate passes only if that chain builds and contains the
                    // bundled CA by thumbprint.
                    options.CertificateValidationCallback = (cert, chain, errors, opt) =>
                    {
                        if (errors == SslPolicyErrors.None)
                            return true;
                        if ((errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0 || cert == null)
                            return false;

                        using (var customChain = new X509Chain())
                        {
                            customChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                            customChain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                            customChain.ChainPolicy.ExtraStore.Add(caCertificate);
                            if (!customChain.Build(new X509Certificate2(cert)))
                                return false;

                            return customChain.ChainElements.Cast<X509ChainElement>()
                                .Any(e => e.Certificate.Thumbprint == caCertificate.Thumbprint);
                        }
                    };
                })
                .Build();
        }

        public Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs e)
        {
            return Task.Run(() =>
            {
                // Topics have the form app/{mac}/status, so the second segment is the gateway MAC
                // in the lower case that Subscribe uses.
                var mac = e.ApplicationMessage.Topic.Split('/')[1];
                var state = Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
                // Only the exact payload "online" counts as online, and any other text is reported
                // as offline. Subscribers run on the thread pool thread started by Task.Run.
                _deviceStatusChangedSubject.OnNext(new DeviceStatusChangedEventArgs { GatewayMac = mac, IsOnline = state == "online" });
            });
        }

        public async Task Subscribe(string gatewayMac)
        {
            var topic = new TopicFilterBuilder()
                .WithAtLeastOnceQoS()
                .WithTopic("app/" + gatewayMac.ToLower() + "/status")
                .Build();
            var mqttSubscribeResult = await _client.SubscribeAsync(topic);

            // Success needs every returned item to carry a granted QoS of 0, 1 or 2. Any other
            // code throws, and the topic is not recorded.
            if (mqttSubscribeResult.Items.All(i => i.ResultCode >= MqttClientSubscribeResultCode.GrantedQoS0 &&
                                          i.ResultCode <= MqttClientSubscribeResultCode.GrantedQoS2))
            {
                _subscribedTopics.Add(topic.Topic);
            }
            else
            {
                throw new Exception($"Unable to subscribe to topic -> app/{gatewayMac.ToLower()}/status");
            }
        }

        public async Task Unsubscribe()
        {
            if (!_client.IsConnected)
                return;
            try
            {
                // With no recorded topics no request is sent.
                if (!_subscribedTopics.Any())
                    return;
                await _client.UnsubscribeAsync(new MqttClientUnsubscribeOptions { TopicFilters = _subscribedTopics });
                _subscribedTopics.Clear();
            }
            catch (Exception ex)
            {
                // Failures are logged rather than rethrown, and the topic list is then left as it
                // was.
                _factory.Loger.LogException("Mqtt-Unsubscribe:", ex, true);
            }
        }


        public Task HandleConnectedAsync(MqttClientConnectedEventArgs eventArgs)
        {
            return Task.FromResult(true);
        }

        public async Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs)
        {
            if (!_requestDisconnect)
            {
                // Any disconnect that Disconnect did not ask for, such as a dropped network,
                // triggers a reconnect with freshly built options.
                await ConnectMQTT();
            }
            else
            {
                _requestDisconnect = false;
            }
        }

        public async Task Disconnect()
        {
            try
            {
                _requestDisconnect = true;
                // The flag is set before disconnecting so the handler already sees it when the
                // disconnect event fires.
                await _client.DisconnectAsync();
            }catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Copies the whole stream into memory and returns its bytes as an array.
        /// </summary>
        private static IEnumerable<byte> ReadStreamToEnd(Stream input)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
