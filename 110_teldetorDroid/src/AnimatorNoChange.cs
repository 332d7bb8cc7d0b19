/*
 * Item animator for RecyclerViews that skips the cross-fade animation when an item changes.
 */
using Android.Runtime;
using Android.Support.V7.Widget;
namespace teldetor.Droid
{
    public class AnimatorNoChange : DefaultItemAnimator
    {
        public AnimatorNoChange()
        {
            SupportsChangeAnimations = false;
        }
    }
}
