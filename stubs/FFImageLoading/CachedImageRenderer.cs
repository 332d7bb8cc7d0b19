// A stand-in for Xamarin.FFImageLoading.Forms on Android, not the real library: no images are loaded
// or drawn; Init only notes that the renderer was set up.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }
        public static bool? EnableFastRenderer { get; private set; }

        public static void Init(bool? enableFastRenderer)
        {
            EnableFastRenderer = enableFastRenderer;
            IsInitialized = true;
        }
    }
}
