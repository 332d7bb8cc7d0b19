// The product's own string table (Ixnemex.LFC100.Resources) is not part of the source: its texts
// are hidden with the rest of the assembly's strings. This class names the entries the files use
// and reads them from that table; the table itself is not shipped and not rebuilt, so a lookup
// fails at run time (MissingManifestResourceException).
namespace Ixnemex.LFC100
{
    using System.Globalization;
    using System.Resources;

    public class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Ixnemex.LFC100.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Alarm2TypeId => ResourceManager.GetString("Alarm2TypeId", Culture);
        public static string ConfigFileTypeDefaultName => ResourceManager.GetString("ConfigFileTypeDefaultName", Culture);
        public static string ExpertParameterNamePrefix => ResourceManager.GetString("ExpertParameterNamePrefix", Culture);
        public static string FirstLanguageParameterId => ResourceManager.GetString("FirstLanguageParameterId", Culture);
        public static string Numeric => ResourceManager.GetString("Numeric", Culture);
        public static string SecondLanguageParameterId => ResourceManager.GetString("SecondLanguageParameterId", Culture);
        public static string SetupDeclaredSatSuctionTempId => ResourceManager.GetString("SetupDeclaredSatSuctionTempId", Culture);
        public static string SetupDeclaredSatSuctionTempName => ResourceManager.GetString("SetupDeclaredSatSuctionTempName", Culture);
        public static string SetupSetpoint3Id => ResourceManager.GetString("SetupSetpoint3Id", Culture);
        public static string SetupSetpoint3Name => ResourceManager.GetString("SetupSetpoint3Name", Culture);
        public static string StatusCompressorSetpointId => ResourceManager.GetString("StatusCompressorSetpointId", Culture);
        public static string StatusCompressorSetpointName => ResourceManager.GetString("StatusCompressorSetpointName", Culture);
    }
}
