/*
 * Builds a single setup choice for the CM-RC-02 device once, in the static constructor, and
 * exposes it through Choices. The localized texts are passed as lambdas, so they are read each
 * time they are needed rather than fixed at startup.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using System.Windows.Media.Imaging;

namespace App.Support
{
    internal static class SetupChoices
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> SinglePsChoice;

        static SetupChoices()
        {
            BitmapImage bitmap = default(BitmapImage);
            // If the pack URI is malformed or the image cannot be read, the bitmap stays null and
            // the choice is built without an icon. The type initializer therefore does not fail
            // and make the class unusable.
            try
            {
                bitmap = new BitmapImage(new Uri(@"pack://application:,,,/BEST.Products;Component/Example/IconProduct.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            {
            }
            catch (System.IO.IOException)
            {
            }

            var setupItem = new SetupItemDescription(
                "CM-RC-02 ",
                () => Ixnemex.Best.Products.Properties.Resources.TextProductGroupIqModule, //localized short text, used as product group
                () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice, // localized description of items order in the "setup item enviroment" which consist of choices
                "CM-RC-02", // fixed id, not localized
                () => Ixnemex.Best.CM_RC_02.Properties.Resources.ChoiceDeviceCMRC02Description, //localized
                bitmap,
                false,
                false,
                null
            );
            
            // This GUID is the same one Version5ProductSelectionExtensionPoint returns for the
            // text "CM-RC-02", so both lookups lead to this choice.
            SinglePsChoice = new[] { Choice.Create(setupItem, "CM-RC-02 ", 1, new Guid("443B05BC-47CB-4610-8FC3-C8C146FC3A96"), false) };
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => SinglePsChoice;
    }
}
