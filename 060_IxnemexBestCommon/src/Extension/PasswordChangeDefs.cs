/*
 * Regex patterns for numeric Bluetooth passwords in three ranges, none allowing a leading zero,
 * plus one matching a single digit.
 */
namespace Ixnemex.Best.Common.Extension;

public class PasswordChangeDefs
{
    public const string BluetoothPasswordRegexPattern_1_9999 = """^[1-9][0-9]{0,3}$""";
    public const string BluetoothPasswordRegexPattern_1000_9999 = """^[1-9][0-9]{3}$""";
    public const string BluetoothPasswordRegexPattern_1_999 = """^[1-9][0-9]{0,2}$""";
    public const string NumericCharRegexPattern = """^[0-9]$""";
}
