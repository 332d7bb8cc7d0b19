/*
 * Opens a named file from the app's bundled assets as a readable stream.
 */
using System.IO;

namespace CALMENO.Mobile.Services {
    public class AssetProvider : IAssetProvider {        
        public Stream GetAssetStream(string assetName)
        {
            return Android.App.Application.Context.Assets.Open(assetName);
        }
    }
}
