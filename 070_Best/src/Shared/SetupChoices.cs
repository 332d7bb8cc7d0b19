/*
 * Builds, once in the static constructor, the single setup choice this product offers in the
 * product selector. The choice wraps a description with an optional image and is keyed by a fixed
 * GUID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Core.Models;

namespace Shared;

internal static class SetupChoices
{
    private static readonly IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> _choices;

    static SetupChoices()
    {
        BitmapImage image = null;
        // A malformed URI or an I/O failure leaves image null, so the choice is still created,
        // only without a picture.
        try
        {
            image = new BitmapImage(new Uri("pack://application:,,,/Best.EXact_AHUC;component/Images/Generic.png", UriKind.Absolute));
        }
        catch (UriFormatException)
        {
        }
        catch (System.IO.IOException)
        {
        }

        // The texts are passed as lambdas, so resource strings are read when they are requested,
        // not once here.
        var description = new Ixnemex.Core.Models.SetupItemDescription("EXact-AHUC", () => "EXact-AHUC", () => Resources.ChoiceTypeDevice, "EXact-AHUC", () => ResourceStrings.ChoiceDeviceEXact_AHUCDescription, image);
        
        var choices = new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, Guid>[1];
        choices[0] = Ixnemex.Core.Models.Choice.Create(description, "EXact-AHUC", 1, new Guid("16df2732-cf81-48c2-871e-e356a487eabe"));
        _choices = choices;
    }

    public static IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, Guid>> Choices => _choices;
}
