/*
 * Supplies the base compressor-selection class with images and a choices stream from the plugin's
 * embedded package, and with display text from Resources2.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Ixnemex.DataFoundation.SEi1;
using Ixnemex.Shared.TORDALIO.CompressorSelection;
using Support;

namespace Ixnemex.SE_i1
{
    public class CompressorSelection : TordalioCompressorSelection
    {
        /// <summary>
        /// Override of TordalioCompressorSelection.
        /// </summary>
        protected override Bitmap LoadImage(string imageName)
        {
            var dataFoundationResource = DataFoundationResource.CreateFromInternalResource();
            try
            {
                // This is a substring match, so any resource name containing imageName passes,
                // while the fetch below uses imageName exactly as given.
                if (dataFoundationResource.GetResourceNames(Sei1Resource.CutVelocityInformationFiles).Any(c => c.Contains(imageName)))
                {
                    return new Bitmap(dataFoundationResource.GetResource(Sei1Resource.CutVelocityInformationFiles, imageName));
                }
            }
            catch { }

            // Reached when no name matches or any step above throws, so callers get null instead
            // of an exception.
            return null;
        }

        /// <summary>
        /// Override of TordalioCompressorSelection.
        /// </summary>
        protected override Stream LoadChoices()
        {
            // A new package resource is built on every call.
            return DataFoundationResource.CreateFromInternalResource().GetResource(StringPool.ReadPooledString(32), "Choices.xml");
        }

        /// <summary>
        /// Override of TordalioCompressorSelection.
        /// </summary>
        protected override string GetText(string textKey)
        {
            return Resources2.ResourceManager.GetString(textKey);
        }
    }
}
