namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// One firmware version offered to the user for a device update (the members the update dialogs read).
    /// </summary>
    public class FirmwareInfo
    {
        public string FirmwareVersion { get; set; }
        public string ReleaseNotes { get; set; }
        public bool IsNeutral { get; set; }

        public override string ToString()
        {
            return FirmwareVersion;
        }
    }
}
