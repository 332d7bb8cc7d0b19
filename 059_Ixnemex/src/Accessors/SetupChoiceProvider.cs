/*
 * Builds the product-selection tree for this product: one group choice with a single child, the
 * setup item keyed by the code family constant and the setup item Guid. Each entry gets display
 * text through lambdas over the resource classes and an icon loaded from this assembly's pack
 * resources. Version5ProductSelectionExtensionPoint compares setup text against the same constant
 * and returns the same Guid, so the two must change together. Icon loading yields null instead of
 * throwing when the URI is malformed or an IOException occurs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products;
using Ixnemex.Best.Zalmefen.LHV5E7E;
using Ixnemex.Core.Models;
using Properties = Ixnemex.Best.Zalmefen.LHV5E7E.Properties;


namespace Accessors
{
    internal static class SetupChoiceProvider
    {
        private const string DisplayName = "Zalmefen";

        /// <summary>
        /// Used as the child setup item's key here and matched in
        /// Version5ProductSelectionExtensionPoint.SetupItemTextToGuid, so renaming it changes both
        /// lookups.
        /// </summary>
        public const string TheSetupCodeFamilyForLHProductGroup = "E7E";

        /// <summary>
        /// Both fields load the same pack URI of this assembly; either may be null when the resource
        /// cannot be loaded.
        /// </summary>
        private static readonly ImageSource _productIconS = GetBitmapImage("pack://application:,,,/BEST.Zalmefen.LHV5E7E;component/Resources/zalmefen.png");
        /// <summary>
        /// This one is given to the group entry; _productIconS is given to the child setup item.
        /// </summary>
        private static readonly BitmapImage _iconZalmefen = GetBitmapImage("pack://application:,,,/BEST.Zalmefen.LHV5E7E;component/Resources/zalmefen.png");

        /// <summary>
        /// The getter builds new arrays and Choice objects on every read. The text lambdas put off
        /// each resource lookup until the description invokes them.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => new Choice<SetupItemDescription, Guid>[]
        {
            Choice.Create<SetupItemDescription, Guid>(
                new SetupItemDescription(Properties.Resources.SetupCodeGroupNameForCO, () => Properties.Resources.ChoiceProductZalmefen,
                    () => Properties.Resources.ChoiceTypeProduct, null, () => Properties.Resources.ChoiceProductGroup,
                    _iconZalmefen), string.Empty,
                new Choice<SetupItemDescription, Guid>[]
                {
                    Choice.Create<SetupItemDescription, Guid>(
                        new SetupItemDescription(TheSetupCodeFamilyForLHProductGroup, () => DisplayName,
                            () => Properties.Resources.ChoiceTypeProduct, null,
                            () => Properties.Resources.ChoiceProductZalmefenLHV5E7EDetails, _productIconS),
                        "SetupCode", 2001, new Guid(SelectionTypeConstants.ZalmefenLHSetupitemGuid), false)
                }, false)
        };

        /// <summary>
        /// Only UriFormatException and IOException are caught. Because the static field
        /// initializers call this, any other exception surfaces as a TypeInitializationException on
        /// first use of the class.
        /// </summary>
        private static BitmapImage GetBitmapImage(string uri)
        {
            try
            {
                return new BitmapImage(new Uri(uri, UriKind.Absolute));
            }
            catch (UriFormatException)
            {
                return null;
            }
            catch (System.IO.IOException)
            {
                return null;
            }
        }
    }
}
