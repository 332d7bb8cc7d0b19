using System.Runtime.InteropServices;
using System.Security;

namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// Extension methods for the <see cref="SecureString"/> class (which should be avoided for security reasons :( ).
/// </summary>
public static class SecureExtensions {

    /// <summary>
    /// Converts a secure string to an unsecure .NET string.
    /// </summary>
    /// <param name="securePassword">secure string to convert (mustn't be <c>null</c>)</param>
    /// <returns>the unsecure password string</returns>
    /// <exception cref="ArgumentNullException">if <paramref name="securePassword"/> is <c>null</c></exception>
    public static string ToUnsecureString(this SecureString securePassword) {
        if(securePassword == null) {
            throw new ArgumentNullException(nameof(securePassword));
        }

        // Starts at zero so the finally block has a defined value if the copy fails.
        nint unmanagedString = IntPtr.Zero;
        try {
            unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
            // The returned managed string cannot be wiped and stays in memory until collected.
            return Marshal.PtrToStringUni(unmanagedString)!;
        } finally {
            // Zeroes the unmanaged plain-text copy before freeing it.
            Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
        }
    }

}
