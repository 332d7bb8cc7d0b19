/*
 * Builds the product's single setup choice once, in the static constructor, and exposes it as a
 * sequence. The choice carries a description whose display texts are resolved lazily through
 * delegates. It also carries an optional picture loaded from the application's pack resources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Core.Models;

namespace LanvozoExtensions
{
    using SetupGuid = Guid;

    internal static class SetupChoiceProvider
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, SetupGuid>> choices;

        static SetupChoiceProvider()
        {
            System.Windows.Media.Imaging.BitmapImage imageDvd = null;
            // A bad pack URI or a missing image leaves the image null and the choice still appears
            // without a picture.
            try
            {
                imageDvd = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Lanvozo;component/Resources/Collage.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            {
            }
            catch (IOException)
            {
            }

            // The text delegates read their resources when they run, not when the description is
            // built.
            SetupItemDescription itd = new SetupItemDescription(
                "Product",
                () => "DVD",
                () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice,
                "Product",
                () => Ixnemex.Best.Lanvozo.Properties.Resources.ChoiceDeviceLanvozoDescription,
                imageDvd,
                false,
                false,
                null);

            // This array holds the only choice offered. Static initialization runs once per app
            // domain, so every caller of Choices gets the same instance.
            choices = new Choice<SetupItemDescription, SetupGuid>[]
            {
                Choice.Create(itd, "LanvozoDVD", 1, new Guid("0007DD3C-0938-432f-9F80-9E0F69E38B69"), false)
            };
        }
        
        public static IEnumerable<Choice<SetupItemDescription, SetupGuid>> Choices
        {
            get { return choices; }
        }
    }
}
