/*
 * Builds, once and lazily, the single setup choice offered for this device, with a localized name,
 * type and description and an optional product logo. The choice list is shared and read-only after
 * the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Ixnemex.Core.Models;

namespace Extensions
{
    internal static class SetupChoices
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> choices;

        static SetupChoices()
        {
            BitmapImage logo = null;
            // If the pack URI is malformed or the resource cannot be read, the logo stays null and
            // the choice is still created without an image.
            try
            {
                logo = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.CM_SW_01;component/Resources/Logo/product.png", UriKind.Absolute));
            }
            catch (UriFormatException) { }
            catch (System.IO.IOException) { }

            var deviceDescription = new SetupItemDescription("CM-SW-01", () => Ixnemex.Best.Products.Properties.Resources.TextProductGroupIqModule + "", () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice,
                null, () => Ixnemex.Best.CM_SW_01.Properties.Resources.ChoiceDeviceCMSW01Description, logo);
            // This GUID is the same one that Version5ProductSelectionExtensionPoint returns for
            // "PVF343", which ties old setup text to this choice.
            choices = new[] { Choice.Create(deviceDescription, "CM-SW-01", 1, new Guid("DAE1661D-5C19-4218-BE17-D1E1398CB464"), false) };
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => choices;
    }
}
