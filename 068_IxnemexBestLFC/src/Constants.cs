/*
 * Holds a shared string key, FirmwareUpdateDialog, equal to its own name.
 */
namespace Ixnemex.Best.LFC
{
    public class Constants
    {
        public const string FirmwareUpdateDialog = nameof(FirmwareUpdateDialog);
    }
}
