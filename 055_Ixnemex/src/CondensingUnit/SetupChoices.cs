using System.Collections.Generic;
using System.Windows.Media.Imaging;

using Ixnemex.Core.Models;

using Ixnemex.Best.Zalmefen.LHV6;
using Ixnemex.Best.Zalmefen.LHV6.Properties;

namespace CondensingUnit
{
    internal static class SetupChoices
    {
        private static readonly BitmapImage productZalmefen;
        private static readonly BitmapImage mainHardwareV3;

        /// <summary>
        /// The images are loaded once per process; a malformed pack URI or a missing image leaves
        /// the image null rather than stopping type initialization.
        /// </summary>
        static SetupChoices()
        {
            try
            {
                productZalmefen = new BitmapImage(new System.Uri("pack://application:,,,/Best.Zalmefen.Lhv6;component/Resource/ZalmefenV6.High_Res.png", System.UriKind.Absolute));
            }
            catch (System.UriFormatException)
            {
                productZalmefen = null;
            }
            catch (System.IO.IOException)
            {
                productZalmefen = null;
            }

            try
            {
                // The hardware image uses the same resource file as the product image.
                mainHardwareV3 = new BitmapImage(new System.Uri("pack://application:,,,/Best.Zalmefen.Lhv6;component/Resource/ZalmefenV6.High_Res.png", System.UriKind.Absolute));
            }
            catch (System.UriFormatException)
            {
                mainHardwareV3 = null;
            }
            catch (System.IO.IOException)
            {
                mainHardwareV3 = null;
            }
        }

        /// <summary>
        /// Gets the available SetupItem choices when creating a product.
        /// Defines how a single product/and or a combination of the product/s will appear in user interface when we need to create the product for the first time.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, System.Guid>> Choices =>
            new[]
            {
                Choice.Create(
                    new SetupItemDescription(
                        Constants.ChoiceProductGroup,
                        () => Resources.ChoiceProductZalmefen,
                        () => Resources.ChoiceTypeProduct,
                        null,
                        () => Resources.ChoiceProductGroup,
                        mainHardwareV3,
                        false,
                        false,
                        null),
                    Constants.ChoiceProductGroupIconPath,
                    new[]
                    {
                        Choice.Create(
                            new SetupItemDescription(
                                Constants.ChoiceProductType,
                                () => "f99cc95624ffc33d86bc7906c8cd3a2d",
                                () => Resources.ChoiceTypeProduct,
                                null,
                                () => Resources.ChoiceProductZalmefenLHV6Details,
                                productZalmefen,
                                false,
                                false,
                                null),
                            Constants.ChoiceIconPath,
                            2002,
                            new System.Guid("6bcefe99-30d7-4e95-8c69-aa255905a725"),
                            legacy: false)
                    },
                    legacy: false)
            };
    }
}
