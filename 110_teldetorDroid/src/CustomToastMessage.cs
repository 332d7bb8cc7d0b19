/*
 * Shows a toast-like banner with an icon, a message and a background color, attached to the bottom
 * of a given RelativeLayout inside an activity. The banner view is inflated once in the
 * constructor and reused by each Show call, which only changes its content. Adding and removing
 * the view always goes through the activity's UI thread. The timed Show removes the banner itself
 * after a delay, while the untimed one leaves it in place until Hide is called.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;

namespace teldetor.Droid
{
    public class CustomToastMessage
    {
        private Activity activity;
        private RelativeLayout ParentView;
        private LinearLayout LlRoot;
        private CardView CvHolder;
        private ImageView IvIcon;
        private TextView TvMessage;
        private View CCToastMessage;

        public CustomToastMessage(Activity activity, RelativeLayout ParentView)
        {
            this.activity = activity;
            this.ParentView = ParentView;
            Init();
        }

        private void Init()
        {
            var inflater = LayoutInflater.From(activity);
            // Inflated with a null root, so the view has no layout parameters until Show assigns
            // them.
            CCToastMessage = inflater.Inflate(Resource.Layout.CCToastMessage, null);
            LlRoot = CCToastMessage.FindViewById<LinearLayout>(Resource.Id.ToastMessage_LlRoot);
            CvHolder = CCToastMessage.FindViewById<CardView>(Resource.Id.ToastMessage_CvHolder);
            IvIcon = CCToastMessage.FindViewById<ImageView>(Resource.Id.ToastMessage_IvIcon);
            TvMessage = CCToastMessage.FindViewById<TextView>(Resource.Id.ToastMessage_TvMessage);
        }

        public void Show(int imageRes, string message, Android.Graphics.Color backgroundColor)
        {
            IvIcon.SetImageResource(imageRes);
            TvMessage.Text = message;
            // The cast turns the color into its packed ARGB integer, which is what the card
            // background setter takes.
            CvHolder.SetCardBackgroundColor((int) backgroundColor);

            // The match-parent width and wrap-content height are copied into RelativeLayout
            // parameters, so the banner spans the parent and is as tall as its content.
            CCToastMessage.LayoutParameters =new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams rl = new RelativeLayout.LayoutParams(
                CCToastMessage.LayoutParameters.Width,
                CCToastMessage.LayoutParameters.Height);
            rl.AddRule(LayoutRules.AlignParentBottom);
            // SetMargins takes pixels, so the 20-unit gap shrinks visually on higher-density
            // screens.
            rl.SetMargins(20, 20, 20, 20);
            activity.RunOnUiThread(() =>
            {
                // The lookup by the banner's root id detects a banner that is already attached; in
                // that case it is not added a second time, and only the icon, text and color set
                // above change.
                if (ParentView.FindViewById(Resource.Id.ToastMessage_LlRoot) == null)
                {
                    ParentView.AddView(CCToastMessage, rl);
                    ParentView.RequestLayout();
                }
            });

        }

        public void Show(int imageRes, string message, Android.Graphics.Color backgroundColor, int durationSeconds)
        {
            IvIcon.SetImageResource(imageRes);
            TvMessage.Text = message;
            CvHolder.SetCardBackgroundColor((int) backgroundColor);

            CCToastMessage.LayoutParameters =new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams rl = new RelativeLayout.LayoutParams(
                CCToastMessage.LayoutParameters.Width,
                CCToastMessage.LayoutParameters.Height);
            rl.AddRule(LayoutRules.AlignParentBottom);
            rl.SetMargins(20, 20, 20, 20);
            activity.RunOnUiThread(() =>
            {
                if (ParentView.FindViewById(Resource.Id.ToastMessage_LlRoot) == null)
                {
                    ParentView.AddView(CCToastMessage, rl);
                    ParentView.RequestLayout();
                }
            });

            // The Rx timer fires on a background scheduler after durationSeconds, so the removal
            // is marshalled back to the UI thread; a zero duration removes the banner almost at
            // once.
            System.Reactive.Linq.Observable.Timer(TimeSpan.FromSeconds(durationSeconds))
                .Subscribe(_ =>
                {
                    activity.RunOnUiThread(() =>
                    {
                        ParentView.RemoveView(CCToastMessage);
                        ParentView.RequestLayout();
                    });
                });
        }

        public void Hide()
        {
            // Removing a view that is not attached has no effect, so Hide can be called whether or
            // not the banner is showing.
            activity.RunOnUiThread(() =>
            {
                ParentView.RemoveView(CCToastMessage);
                ParentView.RequestLayout();
            });
        }
    }
}
