namespace Ixnemex.Best.SE_i1.Properties
{
    /// <summary>
    ///   En silverstyrt, sterkt skrevet ressurs-klasse for oppslag etter lokaliserte strenger osv.
    /// </summary>
    // Denne klassen ble generert av klassen StronglyTypedResourceBuilder
    // via et verktøy som Strongly Typed Resource Builder, eller pga. Bygg verktøyet.  
    // For å legge til eller fjerne et medlem kan du redigere .ResX-filen og deretter kjøre ResGen
    // igjen (med /str alternativet) eller bygge prosjektet på nytt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returnerer den bufrede ResourceManager-forekomsten som brukes av denne klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Best.SE_i1.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overstyrer den gjeldende trådens CurrentUICulture-egenskap for alle
        ///   ressurs-oppslag ved bruk av denne sterkt skrevne ressursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Slår opp en oversatt streng, for eksempel Choice of the device you want to work with (SE-i1).
        /// </summary>
        public static string ChoiceDeviceSEi1Description {
            get {
                return ResourceManager.GetString("ChoiceDeviceSEi1Description", resourceCulture);
            }
        }
        
        public static string BESTText_Reset_Requirements {
            get {
                return ResourceManager.GetString("BESTText_Reset_Requirements", resourceCulture);
            }
        }
    }
}
