namespace Lanvozo.Droid.Renderers
{
    /// <summary>
    /// Renderer of the circular progress view of the Forms pages (the pages are not in the
    /// source). InitRender is the call MainActivity makes so the renderer is kept and set up before
    /// Forms loads the app.
    /// </summary>
    public class XFCircleProgressRenderer
    {
        public static bool IsInitialized { get; private set; }

        public static void InitRender()
        {
            IsInitialized = true;
        }
    }
}
