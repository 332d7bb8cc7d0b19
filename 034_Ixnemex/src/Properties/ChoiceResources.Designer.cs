namespace LFC202Support {
    /// <summary>
    ///   Texts of the LFC202 setup choice (ChoiceResources.resx).
    /// </summary>
    internal class ChoiceResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ChoiceResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LFC202Support.ChoiceResources", typeof(ChoiceResources).Assembly);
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
        
        internal static string ChoiceProductLFC202 {
            get {
                return ResourceManager.GetString("ChoiceProductLFC202", resourceCulture);
            }
        }
        
        internal static string ChoiceProductLFC202Description {
            get {
                return ResourceManager.GetString("ChoiceProductLFC202Description", resourceCulture);
            }
        }
    }
}
