/*
 * Supplies the compressor selection base class with images, a choices stream and text lookups. The
 * images and choices come from the packaged data foundation resource, and the texts come from a
 * resource manager.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Ixnemex.CM_SW_01.Properties;
using Ixnemex.DataFoundation;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.CM_SW_01
{
    public class CompressorSelection : TordalioCompressorSelection
    {
        public CompressorSelection()
        {
        }

        protected override Bitmap LoadImage(string imageName)
        {
            var dataFoundationResource = DataFoundationResource.CreateFromInternalResource();
            try
            {
                // Loads only if some resource name in that folder contains imageName. Any
                // exception is swallowed, so a missing or broken image yields null rather than an
                // error.
                if (dataFoundationResource.GetResourceNames(ResourceStringTable.ReadString(376)).Any(resourceName => resourceName.Contains(imageName)))
                {
                    return new Bitmap(dataFoundationResource.GetResource(ResourceStringTable.ReadString(376), imageName));
                }
            }
            catch
            {
            }
            return null;
        }

        protected override Stream LoadChoices()
        {
            // A new resource wrapper is built on each call, and the stream comes from the folder
            // and name keys in the string table.
            return DataFoundationResource.CreateFromInternalResource().GetResource(ResourceStringTable.ReadString(407), ResourceStringTable.ReadString(424));
        }

        protected override string GetText(string textKey)
        {
            return CompSelResource.ResourceManager.GetString(textKey);
        }
    }
}
