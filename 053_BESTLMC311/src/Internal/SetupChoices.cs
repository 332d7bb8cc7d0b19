/*
 * Builds the one setup choice the product selector offers, once, in the static constructor. It is
 * a device entry with a name, a localized description and an image, ordered by the default device
 * display order and tied to the product's V1 GUID.
 */
using System.Windows.Media.Imaging;
using Ixnemex.Core.Models;
using static BEST.LMC311.Internal.LocalizedStrings;
using static BEST.LMC311.Internal.ProductInformation;
using static Ixnemex.Best.Common.Properties.Resources;

namespace BEST.LMC311.Internal
{
    internal static class SetupChoices
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> _choices;

        static SetupChoices()
        {
            BitmapImage? bitmapImage = null;

            // A malformed image URI leaves the image null instead of failing type initialization.
            try
            {
                bitmapImage = new BitmapImage(new Uri(IxnemexResourceUriSting.ChoiceDeviceIxnemexDM7001CSource, UriKind.Absolute));
            }
            catch (UriFormatException)
            {
            }

            var description = new SetupItemDescription("LMC311",
                () => "LMC311", () => ChoiceTypeDevice, ChoiceDeviceLMC311Description,
                () => LocalizedStrings.ChoiceDeviceLMC311Description, bitmapImage, false, false, null);

            _choices = new[]
            {
                Choice.Create(description, GetDefaultDisplayOrder(ChoiceTypeDevice), 1,
                    new Guid(ProductInformation.DeviceProductV1Guid), false)
            };
        }

        /// <summary>
        /// Every caller gets the same one-element array.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => _choices;
    }
}
