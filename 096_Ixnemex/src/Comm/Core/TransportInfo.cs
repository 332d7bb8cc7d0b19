/*
 * Immutable description of a transport kind, whether several devices may share it, and an instance
 * name, plus a catalogue of ready-made combinations.
 */
using JetBrains.Annotations;

namespace Ixnemex.Comm.Core
{
  public struct TransportInfo
  {
    /// <summary>
    /// String keys that the Transport property holds for the predefined values.
    /// </summary>
    [PublicAPI] public static class Transports
    {
      public const string BlueToothSpp = "BlueToothSpp";
      public const string BlueToothBle = "BlueToothBle";
      public const string ComPort = "ComPort";
      public const string Simulated = "Simulated";
    }

    [PublicAPI] public static class Protocols
    {
      public const string LeProt = "LeProt";
    }

    [PublicAPI]
    public static class Predefined
    {
      /// <summary>
      /// The Get_ factories set the given instance name, while the properties below leave it empty.
      /// Every entry uses a Transports constant, and only the MultiDrop entries allow multi-drop.
      /// </summary>
      public static TransportInfo Get_BtBle_LeProt(string instanceName) =>
        new TransportInfo(Transports.BlueToothBle, false, instanceName);

      public static TransportInfo Get_BtSpp_LeProt(string instanceName) =>
        new TransportInfo(Transports.BlueToothSpp, false, instanceName);

      public static TransportInfo Get_ComPort_LeProt(string instanceName) =>
        new TransportInfo(Transports.ComPort, false, instanceName);

      public static TransportInfo Get_ComPort_LeProt_MultiDrop(string instanceName) =>
        new TransportInfo(Transports.ComPort, true, instanceName);

      public static TransportInfo Get_Simulated_LeProt(string instanceName) =>
        new TransportInfo(Transports.Simulated, false, instanceName);

      public static TransportInfo Get_Simulated_LeProt_MultiDrop(string instanceName) =>
        new TransportInfo(Transports.Simulated, true, instanceName);

      /// <summary>
      /// Created once on first use of Predefined and then shared, which is harmless because the
      /// struct is immutable.
      /// </summary>
      public static TransportInfo BtBle_LeProt { get; } =
        new TransportInfo(Transports.BlueToothBle, false);

      public static TransportInfo BtSpp_LeProt { get; } =
        new TransportInfo(Transports.BlueToothSpp, false);

      public static TransportInfo ComPort_LeProt { get; } =
        new TransportInfo(Transports.ComPort, false);

      public static TransportInfo ComPort_LeProt_MultiDrop { get; } =
        new TransportInfo(Transports.ComPort, true);

      public static TransportInfo Simulated_LeProt { get; } =
        new TransportInfo(Transports.Simulated, false);

      public static TransportInfo Simulated_LeProt_MultiDrop { get; } =
        new TransportInfo(Transports.Simulated, true);
    }

    /// <summary>
    /// Chaining to this() zero-initialises the struct before the properties are assigned. A null
    /// instance name becomes empty here, whereas default(TransportInfo) leaves Transport and
    /// InstanceName null.
    /// </summary>
    public TransportInfo(string transport, bool allowMultiDrop, string instanceName = null) : this()

    {
      Transport = transport;
      AllowMultiDrop = allowMultiDrop;
      InstanceName = instanceName ?? string.Empty;
    }

    public string Transport { get; }
    public bool AllowMultiDrop { get; }
    public string InstanceName { get; }
  }
}
