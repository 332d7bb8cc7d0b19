/*
 * Returns a stream for an asset given its name.
 */
using System.IO;

namespace CALMENO.Mobile.Services
{
	public interface IAssetProvider
	{
		Stream GetAssetStream(string assetName);
	}
}
