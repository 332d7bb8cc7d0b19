/*
 * Supplies the shared compressor selection with images, choice data and display texts, all read
 * from resources bundled with this assembly.
 */
using Ixnemex.DataFoundation;
using Ixnemex.Shared.TORDALIO.CompressorSelection;
using System.Drawing;
using System.IO;
using System;
using System.Linq;

namespace Ixnemex.CM_RC_01
{
    public class CompressorSelection : TordalioCompressorSelection
    {
        public CompressorSelection() : base()
        {
        }

        protected override Bitmap LoadImage(string imageName)
        {
            DataFoundationResource rm = DataFoundationResource.CreateFromInternalResource();
            try
            {
                // The match is by substring: any listed resource name that contains the requested
                // name counts, and the image is then fetched under the requested name itself.
                if (rm.GetResourceNames("").Any(x => x.Contains(imageName)))
                {
                    return new Bitmap(rm.GetResource(ResourceIdentifier.Images, imageName));
                }
            }
            catch
            {
            }

            // Null means either that no resource name matched or that listing or decoding threw,
            // because the empty catch swallows every exception.
            return null;
        }

        protected override Stream LoadChoices()
        {
            DataFoundationResource rm = DataFoundationResource.CreateFromInternalResource();
            return rm.GetResource(ResourceIdentifier.Choices, "compressor_chooser.json");
        }

        protected override string GetText(string textKey)
        {
            // ResourceManager.GetString returns null for a missing key.
            return Properties.CompSelResource.ResourceManager.GetString(textKey);
        }
    }
}
