#define TRACE
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace Ixnemex.Common;

/// <summary>
/// Class to create a unique fingerprint from ixnemex hardware
/// </summary>
public class FingerPrint
{
    /// <summary>
    /// Cached for the process lifetime once computed; an empty value means not yet computed, so a
    /// fingerprint is never recomputed after the first successful call.
    /// </summary>
    private static string fingerPrint = string.Empty;

    /// <summary>
    /// returns the fingerprint
    /// </summary>
    /// <returns></returns>
    public static string Value()
    {
        // Not locked, so concurrent first calls may each query WMI and compute; they should
        // produce the same string.
        if (string.IsNullOrEmpty(fingerPrint))
        {
            // The order of the six parts is part of the fingerprint: reordering or changing any
            // literal changes every value already issued.
            string[] values = new string[6];
            values[0] = "<unreadable-1>";
            values[1] = CpuId();
            values[2] = "<unreadable-2>";
            values[3] = BioId();
            values[4] = "<unreadable-3>";
            values[5] = BaseId();
            // The concatenated text is hashed to a GUID string, so the result always has the
            // 36-character form regardless of how long or empty the hardware strings are.
            fingerPrint = GuidClass(string.Concat(values));
        }
        return fingerPrint;
    }

    #region Private methods
    
    /// <summary>
    /// MD5 yields exactly 16 bytes, which is the length the Guid byte constructor requires; ASCII
    /// encoding maps any non-ASCII character to '?', so such characters do not distinguish inputs.
    /// </summary>
    private static string GuidClass(string aInput)
    {
        using var md5 = new MD5CryptoServiceProvider();
        var encoding = new ASCIIEncoding();
        var keyBytes = encoding.GetBytes(aInput);
        return new Guid(md5.ComputeHash(keyBytes)).ToString();
    }

    /// <summary>
    /// Returns the property of the first instance whose flag property renders as "True"; instances
    /// that throw are skipped, and the result is empty when none match.
    /// </summary>
    private static string FindIdInternal(string wmiClass, string wmiProperty, string wmiMustBeTrue)
    {
        using var mc = new ManagementClass(wmiClass);
        foreach (var o in mc.GetInstances().OfType<ManagementObject>())
        {
            try
            {
                // Get all properties to wmiProperty and check if it is true

                object? flagProperty = o[wmiMustBeTrue];
                object? strProperty = o[wmiProperty];
                if (flagProperty is not null && strProperty is not null)
                {
                    // Compared as text, so the flag must stringify to exactly "True" as a boolean
                    // does.
                    if (string.Equals(flagProperty.ToString(), "True"))
                    {
                        return strProperty.ToString();
                    }
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns the first non-null value among the instances, so on machines with several instances
    /// only one contributes; empty when none has it.
    /// </summary>
    private static string FindIdInternal(string wmiClass, string wmiProperty)
    {
        using var mc = new ManagementClass(wmiClass);
        foreach (var o in mc.GetInstances().OfType<ManagementObject>())
        {
            try
            {
                object? strProperty = o[wmiProperty];
                if (strProperty is not null)
                {
                    return strProperty.ToString();
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        return string.Empty;
    }

    // Return processorID back to main software
    private static string CpuId()
    {
        string retVal = FindIdInternal("Win32_Processor", "UniqueID");
        // Falls back through progressively less specific properties; the clock speed is appended
        // only on the Name or Manufacturer paths.
        if (retVal == "") //If no UniqueID, use ProcessorID
        {
            retVal = FindIdInternal("Win32_Processor", "ProcessorID");
            if (retVal == "")
            {
                // If no ProcessorId, use Name
                retVal = FindIdInternal("Win32_Processor", "Name");
                if (retVal == "")
                {
                    // If no Name, use Manufacturer
                    retVal = FindIdInternal("Win32_Processor", "Manufacturer");
                    // Add clock speed for extra security
                }
                // If both Name and Manufacturer are empty this still yields just the clock speed,
                // or empty.
                retVal = retVal + FindIdInternal("Win32_Processor", "MaxClockSpeed");
            }
        }
        return retVal;
    }

    //Return harddisk identifiers back to main software 
    private static string DiskId()
    {
        return FindIdInternal("Win32_LogicalDisk", "Model") +
               FindIdInternal("Win32_LogicalDisk", "Manufacturer") +
               FindIdInternal("Win32_LogicalDisk", "<unreadable-8>") +
               FindIdInternal("Win32_LogicalDisk", "<unreadable-9>");
    }

    //Return BIOS identifiers back to main software 
    private static string BioId()
    {
        string wmiClass = "Win32_BIOS";
        string[] values = new string[6];
        values[0] = FindIdInternal(wmiClass, "Manufacturer");
        values[1] = FindIdInternal(wmiClass, "<unreadable-4>");
        values[2] = FindIdInternal(wmiClass, "<unreadable-5>");
        values[3] = FindIdInternal(wmiClass, "SerialNumber");
        values[4] = FindIdInternal(wmiClass, "<unreadable-6>");
        values[5] = FindIdInternal(wmiClass, "<unreadable-7>");
        return string.Concat(values);
    }

    //Return motherboard identifiers back to main software 
    private static string BaseId()
    {
        return FindIdInternal("Win32_BaseBoard", "Model") +
               FindIdInternal("Win32_BaseBoard", "Manufacturer") +
               FindIdInternal("Win32_BaseBoard", "Name") +
               FindIdInternal("Win32_BaseBoard", "SerialNumber");
    }

    //Return system video card driver version and name back to main software
    private static string VideoId()
    {
        return FindIdInternal("Win32_VideoController", "DriverVersion") +
               FindIdInternal("Win32_VideoController", "Name");
    }

    //Return MAC address of the enabled network adapter back to main software
    private static string MacId()
    {
        return FindIdInternal(
            "Win32_NetworkAdapterConfiguration",
            "MACAddress",
            "IPEnabled"
        );
    }

    #endregion
}
