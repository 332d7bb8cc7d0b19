namespace Ixnemex.Communication
{
    public interface ITransportConfig
    {
      /// <summary>
      /// Port identifier that reaches ITransportFactory.CreatePort through this config.
      /// </summary>
      string Port { get; set; }
    }
}
