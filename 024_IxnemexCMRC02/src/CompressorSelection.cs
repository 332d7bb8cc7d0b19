/*
 * Supplies CM-RC-02 data to the shared compressor selection base class. Images and the choices
 * list are read from the embedded zipped data package, and display texts come from the compressor
 * selection string resources.
 */
using System;
using System.Linq;
using System.Text;

namespace Ixnemex.CM_RC_02
{
	public class CompressorSelection : Ixnemex.Shared.TORDALIO.CompressorSelection.TordalioCompressorSelection 
	{

		protected override System.Drawing.Bitmap LoadImage(string imageName)
		{
			var dataFoundation = DataFoundationResource.CreateFromInternalResource();
			try
			{
				// If no package resource name contains the image name, or any exception is thrown
				// while reading, the method returns null instead of raising an error.
				if (dataFoundation.GetResourceNames("").Any(n => n.Contains(imageName)))
				{
					var stream = dataFoundation.GetResource("IMAGE_COMP_SEL", imageName);
					if (stream != null)
					{
						return new System.Drawing.Bitmap(stream);
					}
				}
			}
			catch { }
			return null;
		}

		protected override System.IO.Stream LoadChoices()
		{
			var dataFoundation = DataFoundationResource.CreateFromInternalResource();
			return dataFoundation.GetResource("COMP_SEL", "Choices.txt");
		}

		protected override String GetText(String textKey)
		{
			return Properties.CompSelResource.ResourceManager.GetString(textKey);
		}
	}
}
