/*
 * Builds the setup choice tree for the VariPack2 product. A static constructor loads two bitmap
 * images from URIs read from the embedded string table, and the Choices getter wraps them in two
 * SetupItemDescription objects: a product entry and a device entry nested beneath it.
 */
namespace Helpers {
    using System;
    using System.Runtime.CompilerServices;
    using Ixnemex.Best.VariPack2;
    using Presentation = Ixnemex.Best.VariPack2.Properties;
    
    
    internal static class SetupChoiceProvider {
        private static System.Windows.Media.Imaging.BitmapImage smallImageRes;

        private static System.Windows.Media.Imaging.BitmapImage largeImageRes;
        
        /// <summary>
        /// A malformed URI raises UriFormatException, which is swallowed here. Any image field not
        /// yet assigned then stays null, and Choices passes that null image into its description.
        /// </summary>
        static SetupChoiceProvider() {
            try {
                smallImageRes = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(EmbeddedStringTable.ReadString(418), System.UriKind.Absolute));
                largeImageRes = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(EmbeddedStringTable.ReadString(418), System.UriKind.Absolute));
            }
            catch (System.UriFormatException ) {
            }
        }
        
        /// <summary>
        /// Each read builds fresh objects and returns a one-element array. Its product choice has a
        /// single child, the device choice, which carries setup id 1 and a Guid key parsed from the
        /// string table.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> Choices
		{
			get
			{
				Ixnemex.Core.Models.SetupItemDescription productVariInfo = new Ixnemex.Core.Models.SetupItemDescription(EmbeddedStringTable.ReadString(366), () => (Presentation.Resources.ChoiceProductVariPack), () => (Presentation.Resources.ChoiceTypeProduct), null, () => (Presentation.Resources.ChoiceProductGroup), smallImageRes, false, false, null);
				Ixnemex.Core.Models.SetupItemDescription deviceVariInfo = new Ixnemex.Core.Models.SetupItemDescription(EmbeddedStringTable.ReadString(393), () => (EmbeddedStringTable.ReadString(10678)), () => (Ixnemex.Best.Common.Properties.Resources.ChoiceTypeProduct), null, () => (Presentation.Resources.ChoiceDeviceVaripackDescription), largeImageRes, false, false, null);
				return new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[] {Ixnemex.Core.Models.Choice.Create(productVariInfo, sortKey: EmbeddedStringTable.ReadString(412), children: new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[] {Ixnemex.Core.Models.Choice.Create(deviceVariInfo, sortKey: EmbeddedStringTable.ReadString(415), setupId: 1, choiceKey: new Guid(EmbeddedStringTable.ReadString(1)), legacy: false)})};
			}
		}
    }
}
