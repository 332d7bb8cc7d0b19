/*
 * CompressorSelection feeds the shared TORDALIO compressor selection base with images, choice data
 * and texts. LoadImage and LoadChoices each open the internal resource set. GetText reads
 * localized strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
// using Ixnemex.DataFoundation.Resources;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.VARIPACK2
{
    public class CompressorSelection : TordalioCompressorSelection
    {
        public CompressorSelection()
        {
        }

        /// <inheritdoc />
        protected override Bitmap LoadImage(string imageName)
        {
            var resources = DataFoundationResource.CreateFromInternalResource();

            try
            {
                // The match is a substring test, so a name such as "Motor" matches every resource
                // whose name contains it.
                if (resources.GetResourceNames(string.Empty).Any(name => name.Contains(imageName)))
                {
                    return new Bitmap(resources.GetResource(App.Alarms.StringTable.ReadString(141), imageName));
                }
            }
            catch
            {
                //Missing resource
            }
            return null;
        }

        /// <inheritdoc />
        protected override Stream LoadChoices()
        {
            DataFoundationResource resources = DataFoundationResource.CreateFromInternalResource();
            return resources.GetResource(App.Alarms.StringTable.ReadString(172), App.Alarms.StringTable.ReadString(189));
        }

        protected override string GetText(string textKey)
        {
            return App.Alarms.ResourceStrings.ResourceManager.GetString(textKey);
        }
    }
}
