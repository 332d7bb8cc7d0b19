namespace Ixnemex.Core.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the texts of Ixnemex.Core (Resources.resx).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string DurationDaySymbol {
            get {
                return ResourceManager.GetString("DurationDaySymbol", resourceCulture);
            }
        }

        internal static string RunTimeDaysAndHours {
            get {
                return ResourceManager.GetString("RunTimeDaysAndHours", resourceCulture);
            }
        }

        internal static string RunTimeHoursAndMinutes {
            get {
                return ResourceManager.GetString("RunTimeHoursAndMinutes", resourceCulture);
            }
        }

        internal static string RunTimeYearsAndDays {
            get {
                return ResourceManager.GetString("RunTimeYearsAndDays", resourceCulture);
            }
        }

        internal static string ValueException_DeserializeError {
            get {
                return ResourceManager.GetString("ValueException_DeserializeError", resourceCulture);
            }
        }

        internal static string ValueException_NoInformationSet {
            get {
                return ResourceManager.GetString("ValueException_NoInformationSet", resourceCulture);
            }
        }

        internal static string ValueException_WrongContentType {
            get {
                return ResourceManager.GetString("ValueException_WrongContentType", resourceCulture);
            }
        }
    }
}
