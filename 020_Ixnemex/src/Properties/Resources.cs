using System.Globalization;
using System.Resources;

namespace Ixnemex.Best.VariSpeed.Properties
{
    /// <summary>
    /// Strings of the VariSpeed plug-ins (the resx and its designer class were not in the source;
    /// written from the names the code reads).
    /// </summary>
    public static class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("Ixnemex.Best.VariSpeed.Properties.Resources", typeof(Resources).Assembly);

        public static CultureInfo Culture { get; set; }

        public static string ChoiceTypeCompressor => ResourceManager.GetString("ChoiceTypeCompressor", Culture);

        public static string ChoiceTypeCompressorFamily => ResourceManager.GetString("ChoiceTypeCompressorFamily", Culture);

        public static string ChoiceTypeDevice => ResourceManager.GetString("ChoiceTypeDevice", Culture);

        public static string ChoiceTypeProduct => ResourceManager.GetString("ChoiceTypeProduct", Culture);

        public static string ChoiceProductVARISPEED => ResourceManager.GetString("ChoiceProductVARISPEED", Culture);

        public static string ChoiceProductVARISPEEDDescription => ResourceManager.GetString("ChoiceProductVARISPEEDDescription", Culture);

        public static string ChoiceCompFamStandard2 => ResourceManager.GetString("ChoiceCompFamStandard2", Culture);

        public static string ChoiceCompFamZalmefen2 => ResourceManager.GetString("ChoiceCompFamZalmefen2", Culture);

        public static string ChoiceCompFamCO2Transcritical => ResourceManager.GetString("ChoiceCompFamCO2Transcritical", Culture);

        public static string WarningText => ResourceManager.GetString("WarningText", Culture);

        public static string FrequencyInverterDeacHelpText => ResourceManager.GetString("FrequencyInverterDeacHelpText", Culture);

        public static string FrequencyInverterDeacWarningText => ResourceManager.GetString("FrequencyInverterDeacWarningText", Culture);
    }

    /// <summary>
    /// Strings shown at the expert user level (none of its own in this version).
    /// </summary>
    public static class Resources_expert
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("Ixnemex.Best.VariSpeed.Properties.Resources_expert", typeof(Resources_expert).Assembly);
    }
}
