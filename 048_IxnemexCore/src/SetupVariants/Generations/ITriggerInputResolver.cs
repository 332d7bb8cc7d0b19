using System;

namespace Ixnemex.Core.SetupVariants.Generations
{
    /// <summary>
    /// Gives the current product, serial and firmware of a device, for matching setup variant triggers.
    /// </summary>
    public interface ITriggerInputResolver
    {
        SerialNumberComparerDelegate CustomSerialNumberComparer { get; }
        SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker { get; }
        string Device { get; }
        string CurrentProduct { get; }
        string CurrentSerial { get; }
        Version CurrentFirmware { get; }
        string OptionalTriggerId { get; }
        string ProductRegisterId { get; }
        string SerialRegisterId { get; }
        string FallbackSerialRegisterId { get; }
        string FirmwareRegisterId { get; }
        Func<string, string> CompressorTextLookup { get; set; }
    }
}
