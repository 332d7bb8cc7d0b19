namespace BEST.CTS602.Tellaren_Quick_Menus.Properties
{
    /// <summary>
    /// Strings of the serial link the device helper offers (the resx was not in the source; its
    /// strings are in their plainest form, empty as the other plug-ins give them).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BEST.CTS602.Tellaren_Quick_Menus.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string CommunicationText => ResourceManager.GetString("CommunicationText", Culture);

        internal static string DetectTextPassword => ResourceManager.GetString("DetectTextPassword", Culture);
    }
}
