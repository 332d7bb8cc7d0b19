namespace Ixnemex.Best.Shared.Resources.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Best.Shared.Resources.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static string MotorSelectionMotorCode => ResourceManager.GetString("MotorSelectionMotorCode", resourceCulture);

        public static string MotorSelectionMotorConnection => ResourceManager.GetString("MotorSelectionMotorConnection", resourceCulture);

        public static string MotorSelectionNominalMotorData => ResourceManager.GetString("MotorSelectionNominalMotorData", resourceCulture);

        public static string TheParameter => ResourceManager.GetString("TheParameter", resourceCulture);
        
        public static string ARelatedParameter => ResourceManager.GetString("ARelatedParameter", resourceCulture);
        
        public static string ParamReadOnlyReasonTextRegisterDeviceReadOnly => ResourceManager.GetString("ParamReadOnlyReasonTextRegisterDeviceReadOnly", resourceCulture);
        
        public static string ParamReadOnlyReasonTextRegisterNotActive => ResourceManager.GetString("ParamReadOnlyReasonTextRegisterNotActive", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterReadOnly => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterReadOnly", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterNotVisible => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterNotVisible", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterDisabled => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterDisabled", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterNotReadFromDevice => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterNotReadFromDevice", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterInvalidUserValue => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterInvalidUserValue", resourceCulture);
        
        public static string ParamReadOnlyReasonTextSrcParameterValue => ResourceManager.GetString("ParamReadOnlyReasonTextSrcParameterValue", resourceCulture);
    }
}
