namespace Ixnemex.Best.Zalmefen.Http.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HttpResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HttpResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Best.Zalmefen.Http.Properties.HttpResources", typeof(HttpResources).Assembly);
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
        
        public static string DefaultGateway {
            get {
                return ResourceManager.GetString("DefaultGateway", resourceCulture);
            }
        }
        
        public static string ZALMEFENIPv4Configuration {
            get {
                return ResourceManager.GetString("ZALMEFENIPv4Configuration", resourceCulture);
            }
        }
        
        public static string FirmwareBootUpdated {
            get {
                return ResourceManager.GetString("FirmwareBootUpdated", resourceCulture);
            }
        }
        
        public static string FirmwareJFFS2Updated {
            get {
                return ResourceManager.GetString("FirmwareJFFS2Updated", resourceCulture);
            }
        }
        
        public static string FirmwareKernelUpdated {
            get {
                return ResourceManager.GetString("FirmwareKernelUpdated", resourceCulture);
            }
        }
        
        public static string FirmwareLMC300Updated {
            get {
                return ResourceManager.GetString("FirmwareLMC300Updated", resourceCulture);
            }
        }
        
        public static string FirmwareRootUpdated {
            get {
                return ResourceManager.GetString("FirmwareRootUpdated", resourceCulture);
            }
        }
        
        public static string FirmwareTransferred {
            get {
                return ResourceManager.GetString("FirmwareTransferred", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateBoot {
            get {
                return ResourceManager.GetString("FirmwareUpdateBoot", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateDone {
            get {
                return ResourceManager.GetString("FirmwareUpdateDone", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateJFFS2 {
            get {
                return ResourceManager.GetString("FirmwareUpdateJFFS2", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateKernel {
            get {
                return ResourceManager.GetString("FirmwareUpdateKernel", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateLMC300 {
            get {
                return ResourceManager.GetString("FirmwareUpdateLMC300", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateRoot {
            get {
                return ResourceManager.GetString("FirmwareUpdateRoot", resourceCulture);
            }
        }
        
        public static string FirmwareWaitForReboot {
            get {
                return ResourceManager.GetString("FirmwareWaitForReboot", resourceCulture);
            }
        }
        
        public static string IPv4Address {
            get {
                return ResourceManager.GetString("IPv4Address", resourceCulture);
            }
        }
        
        public static string IPv4Configuration {
            get {
                return ResourceManager.GetString("IPv4Configuration", resourceCulture);
            }
        }
        
        public static string IPv4DefaultGateway {
            get {
                return ResourceManager.GetString("IPv4DefaultGateway", resourceCulture);
            }
        }
        
        public static string IPv4SubnetMask {
            get {
                return ResourceManager.GetString("IPv4SubnetMask", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string RestZalmefenWebNoResponse {
            get {
                return ResourceManager.GetString("RestZalmefenWebNoResponse", resourceCulture);
            }
        }
        
        public static string FirmwareStatusTransferred {
            get {
                return ResourceManager.GetString("FirmwareStatusTransferred", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdate300 {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdate300", resourceCulture);
            }
        }
        
        public static string FirmwareStatusUpdateDone300 {
            get {
                return ResourceManager.GetString("FirmwareStatusUpdateDone300", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdateRoot {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdateRoot", resourceCulture);
            }
        }
        
        public static string FirmwareStatusUpdateRootDone {
            get {
                return ResourceManager.GetString("FirmwareStatusUpdateRootDone", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdateKernel {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdateKernel", resourceCulture);
            }
        }
        
        public static string FirmwareStatusUpdateKernelDone {
            get {
                return ResourceManager.GetString("FirmwareStatusUpdateKernelDone", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdate {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdate", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdateBootDone {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdateBootDone", resourceCulture);
            }
        }
        
        public static string FirmwareStatusStartUpdateFs {
            get {
                return ResourceManager.GetString("FirmwareStatusStartUpdateFs", resourceCulture);
            }
        }
        
        public static string FirmwareStatusUpdateFsDone {
            get {
                return ResourceManager.GetString("FirmwareStatusUpdateFsDone", resourceCulture);
            }
        }
        
        public static string FirmwareStatusExit {
            get {
                return ResourceManager.GetString("FirmwareStatusExit", resourceCulture);
            }
        }
        
        public static string FirmwareRebootResult {
            get {
                return ResourceManager.GetString("FirmwareRebootResult", resourceCulture);
            }
        }
        
        public static string WaitForLup200ToUpgrade {
            get {
                return ResourceManager.GetString("WaitForLup200ToUpgrade", resourceCulture);
            }
        }
        
        public static string WemLukStatusDone {
            get {
                return ResourceManager.GetString("WemLukStatusDone", resourceCulture);
            }
        }
    }
}
