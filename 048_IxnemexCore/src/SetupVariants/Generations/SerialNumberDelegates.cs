using System.Collections.Generic;

namespace Ixnemex.Core.SetupVariants.Generations
{
    /// <summary>
    /// Compares two serial numbers: below zero, zero or above zero, like string.Compare.
    /// </summary>
    public delegate int SerialNumberComparerDelegate(string serial, string referenceSerial);

    /// <summary>
    /// Tells whether a serial number matches any of a feature generation's serial expressions.
    /// </summary>
    public delegate bool SerialNumberMatchCheckerDelegate(IEnumerable<string> expressions, string serial, SerialNumberComparerDelegate serialNumberComparer);
}
