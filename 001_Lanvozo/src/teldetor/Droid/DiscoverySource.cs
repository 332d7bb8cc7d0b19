using Android.Bluetooth;

namespace teldetor.Droid
{
    /// <summary>
    /// Discovery source.
    /// </summary>
    public enum DiscoverySource
    {
        /// <summary>
        /// LE.
        /// </summary>
        Le,
        /// <summary>
        /// The clasic.
        /// </summary>
        Classic,
        /// <summary>
        /// The both.
        /// </summary>
        Both
    }
}
