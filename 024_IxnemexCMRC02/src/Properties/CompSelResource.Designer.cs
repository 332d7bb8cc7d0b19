namespace Ixnemex.CM_RC_02.Properties {
    using System.Reflection;
    using System.Globalization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CompSelResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CompSelResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.CM_RC_02.Properties.CompSelResource", typeof(CompSelResource).Assembly);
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

        public static string CATEGORY_10000 {
            get {
                return ResourceManager.GetString("CATEGORY_10000", resourceCulture);
            }
        }
        
        public static string CATEGORY_16900 {
            get {
                return ResourceManager.GetString("CATEGORY_16900", resourceCulture);
            }
        }
        
        public static string CATEGORY_17000 {
            get {
                return ResourceManager.GetString("CATEGORY_17000", resourceCulture);
            }
        }
        
        public static string CATEGORY_17100 {
            get {
                return ResourceManager.GetString("CATEGORY_17100", resourceCulture);
            }
        }
        
        public static string CATEGORY_17300 {
            get {
                return ResourceManager.GetString("CATEGORY_17300", resourceCulture);
            }
        }
        
        public static string CATEGORY_17400 {
            get {
                return ResourceManager.GetString("CATEGORY_17400", resourceCulture);
            }
        }
        
        public static string CATEGORY_37500 {
            get {
                return ResourceManager.GetString("CATEGORY_37500", resourceCulture);
            }
        }
        
        public static string CATEGORY_37700 {
            get {
                return ResourceManager.GetString("CATEGORY_37700", resourceCulture);
            }
        }
        
        public static string CATEGORY_43100 {
            get {
                return ResourceManager.GetString("CATEGORY_43100", resourceCulture);
            }
        }
        
        public static string SERIE_dot2_2013 {
            get {
                return ResourceManager.GetString("SERIE_dot2_2013", resourceCulture);
            }
        }
        
        public static string SERIE_Ecoline2014 {
            get {
                return ResourceManager.GetString("SERIE_Ecoline2014", resourceCulture);
            }
        }
        
        public static string SERIE_EcolineH2014 {
            get {
                return ResourceManager.GetString("SERIE_EcolineH2014", resourceCulture);
            }
        }
        
        public static string SERIE_EcolineP2014 {
            get {
                return ResourceManager.GetString("SERIE_EcolineP2014", resourceCulture);
            }
        }
        
        public static string SERIE_EcolinePump2014 {
            get {
                return ResourceManager.GetString("SERIE_EcolinePump2014", resourceCulture);
            }
        }
        
        public static string SERIE_MESerie2015 {
            get {
                return ResourceManager.GetString("SERIE_MESerie2015", resourceCulture);
            }
        }
        
        public static string SERIE_OctSub2014 {
            get {
                return ResourceManager.GetString("SERIE_OctSub2014", resourceCulture);
            }
        }
        
        public static string SERIE_OctTrans2014 {
            get {
                return ResourceManager.GetString("SERIE_OctTrans2014", resourceCulture);
            }
        }
        
        public static string SERIE_TEU2017 {
            get {
                return ResourceManager.GetString("SERIE_TEU2017", resourceCulture);
            }
        }
    }
}
