namespace Ixnemex.DeviceLog.Domains
{
    using System;

    /// <summary>
    /// NotSet is the zero value, so a default or unassigned field reads as no known type.
    /// </summary>
    [Serializable]
    public enum ValueType
    {
        NotSet,     // No value for this type, not found, an exception
        Text,       // An ASCII string terminated by a '0' byte
        Numeric,    // A 16 bit unsigned integer
        // Value kinds the product device-log processors name.
        Real,
        Double,
        Unknown
    }
}
