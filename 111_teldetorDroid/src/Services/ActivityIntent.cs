/*
 * An Intent bound to the activity that created it: Start opens the target activity type and then
 * finishes the caller, while Stop only finishes the caller.
 */
using Android.App;
using Android.Content;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid.Services
{
    public class ActivityIntent : Intent, INavIntent
    {
        private Activity _context;

        public ActivityIntent( Activity context, System.Type activityType ) : base( context, activityType )
        {
            _context = context;
        }

        public void Start()
        {
            _context.StartActivity( this );
            _context.Finish();
        }

        public void Stop()
        {
            _context.Finish();
        }
    }
}
