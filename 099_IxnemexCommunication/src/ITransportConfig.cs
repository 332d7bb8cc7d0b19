namespace Ixnemex.Communication
{
    public interface ITransportConfig
    {
      /// <summary>
      /// Port identifier that reaches ITransportFactory.CreatePort through this config.
      /// </summary>
      string Port { get; set; }

      /// <summary>
      /// Set when the device is to be reached again after a firmware upgrade.
      /// </summary>
      bool ReconnectAfterFWUpgrade { get; set; }
    }
}
