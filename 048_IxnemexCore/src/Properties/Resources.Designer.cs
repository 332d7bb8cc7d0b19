namespace Ixnemex.Core.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the texts of Ixnemex.Core (Resources.resx).
    /// </summary>
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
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

        public static string DurationDaySymbol {
            get {
                return ResourceManager.GetString("DurationDaySymbol", resourceCulture);
            }
        }

        public static string RunTimeDaysAndHours {
            get {
                return ResourceManager.GetString("RunTimeDaysAndHours", resourceCulture);
            }
        }

        public static string RunTimeHoursAndMinutes {
            get {
                return ResourceManager.GetString("RunTimeHoursAndMinutes", resourceCulture);
            }
        }

        public static string RunTimeYearsAndDays {
            get {
                return ResourceManager.GetString("RunTimeYearsAndDays", resourceCulture);
            }
        }

        public static string ValueException_DeserializeError {
            get {
                return ResourceManager.GetString("ValueException_DeserializeError", resourceCulture);
            }
        }

        public static string ValueException_NoInformationSet {
            get {
                return ResourceManager.GetString("ValueException_NoInformationSet", resourceCulture);
            }
        }

        public static string ValueException_WrongContentType {
            get {
                return ResourceManager.GetString("ValueException_WrongContentType", resourceCulture);
            }
        }
        public static string ParamTranscriticalShortIndicationText {
            get {
                return ResourceManager.GetString("ParamTranscriticalShortIndicationText", resourceCulture);
            }
        }
        public static string ProductTypeCompressor {
            get {
                return ResourceManager.GetString("ProductTypeCompressor", resourceCulture);
            }
        }
        public static string ProductTypeController {
            get {
                return ResourceManager.GetString("ProductTypeController", resourceCulture);
            }
        }
        public static string ProductTypeCondensingUnit {
            get {
                return ResourceManager.GetString("ProductTypeCondensingUnit", resourceCulture);
            }
        }
        public static string ProductTypeInverter {
            get {
                return ResourceManager.GetString("ProductTypeInverter", resourceCulture);
            }
        }
        public static string MissingSliderCalibrationDataDesktopText {
            get {
                return ResourceManager.GetString("MissingSliderCalibrationDataDesktopText", resourceCulture);
            }
        }
        public static string MissingSliderCalibrationDataMobileText {
            get {
                return ResourceManager.GetString("MissingSliderCalibrationDataMobileText", resourceCulture);
            }
        }
        public static string MissingSliderCalibrationIfOlderDataDesktopText {
            get {
                return ResourceManager.GetString("MissingSliderCalibrationIfOlderDataDesktopText", resourceCulture);
            }
        }
        public static string MissingSliderCalibrationIfOlderDataMobileText {
            get {
                return ResourceManager.GetString("MissingSliderCalibrationIfOlderDataMobileText", resourceCulture);
            }
        }
        public static string CodeRegsNotMarkedCVI22AsExpertGroup {
            get {
                return ResourceManager.GetString("CodeRegsNotMarkedCVI22AsExpertGroup", resourceCulture);
            }
        }
    }
}
