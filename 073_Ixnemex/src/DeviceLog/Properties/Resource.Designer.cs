namespace Ixnemex.DeviceLog.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.DeviceLog.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ExceptionDecodeBusy {
            get {
                return ResourceManager.GetString("ExceptionDecodeBusy", resourceCulture);
            }
        }
        
        public static string ExceptionDecodeDeviceLog {
            get {
                return ResourceManager.GetString("ExceptionDecodeDeviceLog", resourceCulture);
            }
        }
        
        public static string ExceptionDecodingFailed {
            get {
                return ResourceManager.GetString("ExceptionDecodingFailed", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidDataArray {
            get {
                return ResourceManager.GetString("ExceptionInvalidDataArray", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidDataLength {
            get {
                return ResourceManager.GetString("ExceptionInvalidDataLength", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidDataStream {
            get {
                return ResourceManager.GetString("ExceptionInvalidDataStream", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidDateTime {
            get {
                return ResourceManager.GetString("ExceptionInvalidDateTime", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidRecordItemOffset {
            get {
                return ResourceManager.GetString("ExceptionInvalidRecordItemOffset", resourceCulture);
            }
        }
        
        public static string ExceptionInvalidTimeStampOffset {
            get {
                return ResourceManager.GetString("ExceptionInvalidTimeStampOffset", resourceCulture);
            }
        }
        
        public static string ExceptionMissingDescription {
            get {
                return ResourceManager.GetString("ExceptionMissingDescription", resourceCulture);
            }
        }
        
        public static string ExceptionMissingStreamOrData {
            get {
                return ResourceManager.GetString("ExceptionMissingStreamOrData", resourceCulture);
            }
        }
        
        public static string ExceptionOpenDeviceLogFile {
            get {
                return ResourceManager.GetString("ExceptionOpenDeviceLogFile", resourceCulture);
            }
        }
        
        public static string ExceptionParsingDescription {
            get {
                return ResourceManager.GetString("ExceptionParsingDescription", resourceCulture);
            }
        }
        
        public static string ExceptionParsingDescriptionFile {
            get {
                return ResourceManager.GetString("ExceptionParsingDescriptionFile", resourceCulture);
            }
        }
        
        public static string ExceptionReadDeviceLogStream {
            get {
                return ResourceManager.GetString("ExceptionReadDeviceLogStream", resourceCulture);
            }
        }
        
        public static string ExceptionUnknownHeaderType {
            get {
                return ResourceManager.GetString("ExceptionUnknownHeaderType", resourceCulture);
            }
        }
        
        public static string ExceptionUnknownRecordType {
            get {
                return ResourceManager.GetString("ExceptionUnknownRecordType", resourceCulture);
            }
        }
        
        public static string ExceptionUnknownTimeStampPart {
            get {
                return ResourceManager.GetString("ExceptionUnknownTimeStampPart", resourceCulture);
            }
        }
        
        public static string TextTime {
            get {
                return ResourceManager.GetString("TextTime", resourceCulture);
            }
        }
    }
}
