/*
 * The static constructor builds, once, the single setup choice that offers LFC202 as a product.
 * That choice holds a description card with localized name, type and description text plus an
 * icon. The card is wrapped in a Choice keyed by the LFC202 GUID, and Choices exposes that
 * one-element array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

// ReSharper disable once CheckNamespace

namespace LFC202Support
{
    internal static class SetupChoices
    {
        private static readonly ILogger Logger = ApplicationLogging.CreateLogger(nameof(SetupChoices));

        static SetupChoices()
        {
            BitmapImage iconSource = null;
            // An invalid URI or an unreadable image is ignored, which leaves the icon null so that
            // the card is still built without a picture.
            try
            {
                iconSource = new BitmapImage(new Uri("pack://application:,,,/BEST.LFC202;component/Resource/Images/LFC202.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            {
            }
            catch (System.IO.IOException)
            {
            }
            var makesPackCard = new SetupItemDescription("LFC202",
                                                        () => ChoiceResources.ChoiceProductLFC202,
                                                        () => Resources.ChoiceTypeProduct,
                                                        "BEST_LFC202_Product",
                                                        () => ChoiceResources.ChoiceProductLFC202Description,
                                                        iconSource);
            Choices = new[]
            {
                Choice.Create(makesPackCard, "BEST_LfcProject", 1, SetupIds.LFC202)
            };
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices { get; }
    }
}
