namespace Ixnemex.Leloc.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The texts of this assembly (Properties/Resources.resx).
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Ixnemex.Leloc.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Alarm_UnknownDeviceErrorCode => ResourceManager.GetString("Alarm_UnknownDeviceErrorCode", Culture);
    }
}
