// Texts of this part (the message LFCFirmwareData reports; same text as 087's NoULRestrictionsOnConfigFiles).
namespace Ixnemex.LFC100.ConfigInfo.Properties {
    using System;

    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ixnemex.LFC100.ConfigInfo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string NoULRestrictionsOnConfigFilesString {
            get {
                return ResourceManager.GetString("NoULRestrictionsOnConfigFilesString", resourceCulture);
            }
        }
    }
}
