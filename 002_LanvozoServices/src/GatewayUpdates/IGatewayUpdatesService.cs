/*
 * Contract for MQTT-based gateway updates: connecting, subscribing by gateway MAC, unsubscribing
 * and disconnecting, with device status changes published through an observable.
 */
using System;
using System.Threading.Tasks;
using Lanvozo.Domain.DTO;
using Lanvozo.Domain.Entities;
using MQTTnet.Client.Options;

namespace Lanvozo.Services.GatewayUpdates
{
    public interface IGatewayUpdatesService
    {
        IObservable<DeviceStatusChangedEventArgs> DeviceStatusChanged { get; }
        Task Subscribe(string gatewayMac);
        Task<bool> ConnectMQTT();
        IMqttClientOptions GetMqttClientOptions();
        Task Unsubscribe();
        Task Disconnect();
        
    }
}
