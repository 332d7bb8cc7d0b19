/*
 * Pager adapter over a fixed array of fragments supplied by the caller. Count and lookup read that
 * array directly, so each page position is the fragment's array index.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using Fragment = Android.Support.V4.App.Fragment;

namespace teldetor.Droid
{
    public class ViewPagerAdapter : FragmentPagerAdapter
    {
        private readonly Fragment[] Fragments;

        public override int Count => Fragments.Count();

        /// <summary>
        /// An out-of-range position throws from the array lookup.
        /// </summary>
        public override Fragment GetItem(int position) => Fragments[position];

        public ViewPagerAdapter(FragmentManager fm, Fragment[] fragments) : base(fm)
        {
            Fragments = fragments;
        }
    }
}
