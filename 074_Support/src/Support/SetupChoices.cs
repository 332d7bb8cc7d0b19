/*
 * Builds the single setup choice for the device once, in the static constructor, and exposes it
 * through Choices. The choice wraps a SetupItemDescription whose texts come from delegates that
 * are called later. Its image stays null if loading the packed image fails.
 */
namespace Support;

using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

using Ixnemex.Core.Models;

internal static class SetupChoices
{
    private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> choices;

    static SetupChoices()
    {
        BitmapImage image = null;
        try
        {
            // A malformed pack URI or a missing image leaves the image null and the choice is still
            // created.
            image = new BitmapImage(new Uri("pack://application:,,,/Placeholder;component/Resources/DeviceImage.png", UriKind.Absolute));
        }
        catch (UriFormatException)
        {
        }
        catch (System.IO.IOException)
        {
        }

        var description = new SetupItemDescription(
            "DeviceTitle",
            () => "DeviceTitle",
            () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice,
            "DeviceKey",
            () => ResourceStrings.ChoiceDeviceLMC320Description,
            image,
            false,
            false,
            null);

        // The array holds exactly one choice, so ProductSelector.GetChoices always offers one
        // entry.
        choices = new[]
        {
            Choice.Create<SetupItemDescription, Guid>(description, "ChoiceKey", 1, new Guid("00000000-0000-0000-0000-000000000000"), false)
        };
    }

    public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => choices;
}
