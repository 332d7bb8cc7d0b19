#pragma warning disable 1591

namespace Lanvozo.Droid
{
    /// <summary>
    /// The resource ids the Android build generates into Resource.Designer.cs for the app's
    /// layouts and drawables (the resources folder is not in the source): distinct ids per kind.
    /// </summary>
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f0b0001;
            public const int Toolbar = 0x7f0b0002;
        }

        public partial class Drawable
        {
            public const int show = 0x7f080001;
            public const int hide = 0x7f080002;
        }
    }
}
#pragma warning restore 1591
