namespace Ixnemex.Best.Zalmefen
{
    using System;
    using System.Collections.Generic;
    using Ixnemex.Core.Models;

    /// <summary>
    /// Supplies the setup menu tree for this extension. Its option text and Guid must match the
    /// ones in Version5ProductSelectionExtensionPoint.SetupItemTextToGuid.
    /// </summary>
    internal static class SetupItemCatalog2
    {
        #region Public Properties

        /// <summary>
        /// Each get builds new description objects and arrays. Only the resolver delegates are
        /// cached in static fields.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, Guid>> SetupItemChoices
        {
            get
            {
                string p;
                SetupItemDescription.LocalizedStringDelegate v;
                SetupItemDescription d;
                SetupItemDescription e;
                {
                    p = "R#01.SetupMenu_Ml_Func_Sel, OFF_Default1,PEA_OFF,RND_OFF;";
                    v = SetupItemCatalog2.SetupItemCallbacks.nameResolver;
                    // Each resolver delegate is created on first use and stored. Later gets reuse
                    // that same instance, and the ?? expressions below follow the same rule.
                    if ((object)v == null)
                    {
                        v = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveName);
                        SetupItemCatalog2.SetupItemCallbacks.nameResolver = v;
                    }

                     SetupItemDescription.LocalizedStringDelegate i =  v;
                     SetupItemDescription.LocalizedStringDelegate j =  SetupItemCatalog2.SetupItemCallbacks.titleResolver ?? (SetupItemCatalog2.SetupItemCallbacks.titleResolver = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveTitle));
                     SetupItemDescription.LocalizedStringDelegate s =  null;
                     SetupItemDescription.LocalizedStringDelegate t =  SetupItemCatalog2.SetupItemCallbacks.subtitleResolver ?? (SetupItemCatalog2.SetupItemCallbacks.subtitleResolver = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveSubtitle));
                     object u =  SetupItemCatalog2.menuImage;
                     bool f =  false;
                     d = 
                    new SetupItemDescription (
                    p
                    , i
                    , j
                    , s
                    , t
                    , u
                    , f);
                }
                {
                    // "State option" must stay equal to the text matched in SetupItemTextToGuid
                    // and to what ResolveDescription returns.
                    e = 
                    new SetupItemDescription (
                    "State option"
                    , SetupItemCatalog2.SetupItemCallbacks.descriptionResolver ?? (SetupItemCatalog2.SetupItemCallbacks.descriptionResolver = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveDescription))
                    , SetupItemCatalog2.SetupItemCallbacks.hintResolver ?? (SetupItemCatalog2.SetupItemCallbacks.hintResolver = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveHint))
                    , null
                    , SetupItemCatalog2.SetupItemCallbacks.footerResolver ?? (SetupItemCatalog2.SetupItemCallbacks.footerResolver = new SetupItemDescription.LocalizedStringDelegate(SetupItemCatalog2.SetupItemCallbacks.Instance.ResolveFooter))
                    , SetupItemCatalog2.stateOptionImage
                    , false);
                }
                // Builds a single parent menu with exactly one child option. The child's Guid must
                // equal the one SetupItemTextToGuid returns for "State option".
                return 
                new Choice<SetupItemDescription, Guid>[] 
                {
                    Choice.Create<SetupItemDescription, Guid>(d, "Selftest / Maintenance Mode",
                    new Choice<SetupItemDescription, Guid>[] 
                    {
                        Choice.Create<SetupItemDescription, Guid>(e, StringTable.ReadString(8978), 2001, new Guid("446E6248-9830-47B1-4ACF-A4C0C6B277D1"), false)
                    }
                    , false)
                };
            }
        }

        #endregion Public Properties

        #region Fields

        private static readonly object menuImage;

        private static readonly object stateOptionImage;

        #endregion Fields

        /// <summary>
        /// Each image starts as PayloadHolder104.Payload and is replaced only if the Uri
        /// constructor does not throw UriFormatException. Any other exception escapes the static
        /// constructor, and the type then fails with TypeInitializationException.
        /// </summary>
        static SetupItemCatalog2()
        {
            // The fallback is assigned before the try so the readonly field is set even when the
            // Uri throws.
            stateOptionImage = PayloadHolder104.Payload;
            try
            {
                stateOptionImage = new Uri("Version5/LHV5E7E/Resources/State1.png", UriKind.Absolute);
            }
            catch (UriFormatException)
            {
            }

            menuImage = PayloadHolder104.Payload;
            try
            {
                menuImage = new Uri("Version5/LHV5E7E/Resources/State1.png", UriKind.Absolute);
            }
            catch (UriFormatException)
            {
            }
        }

        /// <summary>
        /// Holds the shared instance whose methods back the cached resolver delegates. Each method
        /// passes a text and a key to SetupResourceStringTable.Here.
        /// </summary>
        [Serializable]
        internal sealed class SetupItemCallbacks
        {
            public static readonly SetupItemCatalog2.SetupItemCallbacks Instance = 
            new SetupItemCatalog2.SetupItemCallbacks();

            public static SetupItemDescription.LocalizedStringDelegate nameResolver;

            public static SetupItemDescription.LocalizedStringDelegate titleResolver;

            public static SetupItemDescription.LocalizedStringDelegate subtitleResolver;

            public static SetupItemDescription.LocalizedStringDelegate descriptionResolver;

            public static SetupItemDescription.LocalizedStringDelegate hintResolver;

            public static SetupItemDescription.LocalizedStringDelegate footerResolver;

            internal string ResolveName()
            {
                return SetupResourceStringTable.Here["Select system language", "MenuDescription_State Idle_Setup_Menu_Ml_Sel"];
            }

            internal string ResolveTitle()
            {
                return SetupResourceStringTable.Here["Please select", "RadioButtonDescription_Default_Choice"];
            }

            internal string ResolveSubtitle()
            {
                return SetupResourceStringTable.Here["Maintenance Mode Options", "MenuDescription_Sub_Account_Maintenance_Menu_Selected_C3_Software_Option_OptionNavigationItem_Header"];
            }

            /// <summary>
            /// This returns a fixed literal rather than a table lookup, so it does not change with
            /// the resource strings.
            /// </summary>
            internal string ResolveDescription()
            {
                return "State option";
            }

            internal string ResolveHint()
            {
                return SetupResourceStringTable.Here["Please select", "RadioButtonDescription_Default_Choice"];
            }

            internal string ResolveFooter()
            {
                return SetupResourceStringTable.Here["Account Code Backdoor Menu Mode", "MenuDescription_Sub_Account_Maintenance_Menu_Selected_C3_Software_Option_OptionNavigationItem_SetupItem_Description"];
            }
        }
    }
}
