namespace Ixnemex.Best.RalraFen.Properties {
    /// <summary>
    ///   The string resources of this extension (Resources.resx beside it).
    /// </summary>
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ixnemex.Best.RalraFen.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static string ChoiceDeviceRalraFenDescription {
            get {
                return ResourceManager.GetString("ChoiceDeviceRalraFenDescription", resourceCulture);
            }
        }
    }
}
