namespace Ixnemex.Best.CM_RC_02.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Ixnemex.Best.CM_RC_02.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string ChoiceDeviceCMRC02Description
        {
            get
            {
                return ResourceManager.GetString("ChoiceDeviceCMRC02Description", resourceCulture);
            }
        }

        /// <summary>
        /// The extension GUID under which the data foundation (firmware, device log) of this product is located.
        /// </summary>
        public static string FirmwareKnownNamesResourceLocation
        {
            get
            {
                return ResourceManager.GetString("FirmwareKnownNamesResourceLocation", resourceCulture);
            }
        }
    }
}
