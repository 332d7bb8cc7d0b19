using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants.Generations
{
    /// <summary>
    /// Tells a trigger input resolver which registers hold product, serial and firmware, and how to read them.
    /// </summary>
    public interface ITriggerInputResolverInfo
    {
        string DeviceName { get; }
        string ProductRegisterId { get; }
        string SerialRegisterId { get; }
        string FallbackSerialRegisterId { get; }
        string FirmwareRegisterId { get; }
        SerialNumberComparerDelegate CustomSerialNumberComparer { get; }
        SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker { get; }
        Register GetRegister(string registerId);
        Parameter GetParameter(string parameterId);
        string GetProductValueStr(object value);
        string GetSerialValueStr(object value);
        string GetFirmwareValueStr(object value);
    }
}
