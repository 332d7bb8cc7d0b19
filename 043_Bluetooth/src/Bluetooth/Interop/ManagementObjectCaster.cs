/*
 * Direct-casts an object to ManagementObject, so another type throws InvalidCastException while
 * null comes back as null.
 */
namespace Bluetooth.Interop {
    internal sealed class ManagementObjectCaster {
        internal static System.Management.ManagementObject AsManagementObject(object value) {
            return (System.Management.ManagementObject)value;
        }
    }
}
