// The product's own string table (Ixnemex.LFC202.Properties.Resources) is not part of the source:
// its texts are hidden with the rest of the assembly's strings. This class names the entries the
// files use and reads them from that table; the table itself is not shipped and not rebuilt, so a
// lookup fails at run time (MissingManifestResourceException).
namespace Ixnemex.LFC202.Properties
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
                    resourceMan = new ResourceManager("Ixnemex.LFC202.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        private static string GetString(string name) => ResourceManager.GetString(name, Culture);

        public static string AR => GetString("AR");
        public static string CMF => GetString("CMF");
        public static string FI => GetString("FI");
        public static string ColdRoomMaxAbsoluteCondensationTemperatureMargin => GetString("ColdRoomMaxAbsoluteCondensationTemperatureMargin");
        public static string ColdRoomMinAbsoluteCondensationTemperatureMargin => GetString("ColdRoomMinAbsoluteCondensationTemperatureMargin");
        public static string ControlledMidOffTimeoutValue => GetString("ControlledMidOffTimeoutValue");
        public static string DateSet => GetString("DateSet");
        public static string LFC202 => GetString("LFC202");
        public static string LFCPackageName => GetString("LFCPackageName");
        public static string MappingLib => GetString("MappingLib");
        public static string MappingLibVersion => GetString("MappingLibVersion");
        public static string MicroControlledEpr_LowOnSetOffsetValue => GetString("MicroControlledEpr_LowOnSetOffsetValue");
        public static string Prefix => GetString("Prefix");
        public static string Product_Title => GetString("Product_Title");
        public static string SiteName1 => GetString("SiteName1");
        public static string TimeSet => GetString("TimeSet");
        public static string WeatherStationSerialNbr => GetString("WeatherStationSerialNbr");
        public static string selectedMode => GetString("selectedMode");
        public static string systemTags => GetString("systemTags");

        public static class LocalResources
        {
            public static class Parts
            {
                public static string Data => GetString("LocalResources.Parts.Data");
                public static string DataRestore => GetString("LocalResources.Parts.DataRestore");
                public static string LFC202_log => GetString("LocalResources.Parts.LFC202_log");
                public static string LFC202_xml => GetString("LocalResources.Parts.LFC202_xml");

                public static class Formats
                {
                    public static class Programming
                    {
                        public static string ProgramXX => GetString("LocalResources.Parts.Formats.Programming.ProgramXX");
                    }
                }

                public static class Extensions
                {
                    public static string Dll => GetString("LocalResources.Parts.Extensions.Dll");
                    public static string Pdf => GetString("LocalResources.Parts.Extensions.Pdf");
                }
            }
        }

        public static class CSharp
        {
            public static class Resources
            {
                public static string SeerMultiMethod => GetString("CSharp.Resources.SeerMultiMethod");
            }
        }
    }
}
