namespace Shared
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class ResourceStrings
    {

        private static global::System.Resources.ResourceManager rm;

        private static global::System.Globalization.CultureInfo ci;

        internal ResourceStrings()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(rm, null)))
                {
                    var temp = new global::System.Resources.ResourceManager("Best.EXact_AHUC.Shared.ResourceStrings", typeof(ResourceStrings).Assembly);
                    rm = temp;
                }
                return rm;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return ci;
            }
            set
            {
                ci = value;
            }
        }


        internal static string ChoiceDeviceEXact_AHUCDescription => ResourceManager.GetString("ChoiceDeviceEXact_AHUCDescription", ci);
    }
}
