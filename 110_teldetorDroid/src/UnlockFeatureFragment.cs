/*
 * A settings detail screen where a password is entered to unlock features, listing those already
 * unlocked. OnCreateView inflates the layout and fills in localized texts, the list adapter and
 * two Lottie animations. It also subscribes to the view model's FeatureUnlocked stream to refresh
 * the list, and hooks the button click. The click handler disables the button, shows a spinner and
 * awaits the feature service's unlock call. It then shows a success or failure toast, and a
 * three-second timer hides it and re-enables the button. OnDestroy unhooks the click and disposes
 * the subscription.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Airbnb.Lottie;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid;
public class UnlockFeatureFragment: SettingsDetailsFragment
    {
        private TextView TvUnlockFeature;
		private TextView TvUnlockedFeatures;
        private EditText EtEnterPassword;
        private CardView CvUnlockFeatureButton;
        private ImageView IvUnlockPadlock;
        private RelativeLayout RlRoot;
        private CustomToastMessage toastMessage;

        /// <summary>
        /// Cast with as, so a Model of another type gives null here.
        /// </summary>
        private UnlockFeatureViewModel UnlockFeatureModel => Model as UnlockFeatureViewModel;
        /// <summary>
        /// Holds the FeatureUnlocked subscription until OnDestroy disposes it.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();

        InputMethodManager imm;
        public LottieAnimationView LaUnlockingFeatureAnimation { get; set; }
        public LottieAnimationView LaCheckmarkAnimation { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_unlock_feature, container, false);

            RlRoot = view.FindViewById<RelativeLayout>(Resource.Id.rlRoot);
            // Kept for the click handler, which uses it to hide the keyboard before unlocking.
            imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);

            TvUnlockFeature = view.FindViewById<TextView>(Resource.Id.tvUnlockFeature);
            TvUnlockFeature.Text = Locale.UnlockFeature;

            TvUnlockedFeatures = view.FindViewById<TextView>(Resource.Id.tvUnlockedFeatures);
            TvUnlockedFeatures.Text = Locale.UnlockedFeature;

            EtEnterPassword = view.FindViewById<EditText>(Resource.Id.etEnterPassword);
            EtEnterPassword.Hint = Locale.EnterPassword;

            // The list gets its layout manager and adapter before the subscription below can ask
            // it to refresh.
            listView = view.FindViewById<RecyclerView>(Resource.Id.rvUnlockedFeatures);
            listView.SetLayoutManager(new LinearLayoutManager(Context));
            listView.SetAdapter(Adapter);

            IvUnlockPadlock = view.FindViewById<ImageView>(Resource.Id.ivUnlockPadlock);

            CvUnlockFeatureButton = view.FindViewById<CardView>(Resource.Id.cvUnlockFeatureButton);

            LaUnlockingFeatureAnimation = view.FindViewById<LottieAnimationView>(Resource.Id.laUnlockingFeatureAnimation);
            LaCheckmarkAnimation = view.FindViewById<LottieAnimationView>(Resource.Id.laCheckmarkAnimation);

            // Must follow the lookups of both animation views, since it configures them.
            LoadAnimations();

            toastMessage = new CustomToastMessage(activity, RlRoot);

            // Marshals onto the synchronization context captured here on the UI thread, so the
            // adapter refresh runs on the thread that owns the views.
            disposables.Add(UnlockFeatureModel.FeatureUnlocked.ObserveOn(SynchronizationContext.Current).Subscribe(_ =>
            {
                Adapter.NotifyDataSetChanged();
            }));

            CvUnlockFeatureButton.Click += OnUnlockFeatureButtonClicked;

            return view;
        }

        private async void OnUnlockFeatureButtonClicked(object sender, EventArgs e)
        {
            // Stays unclickable until a result's three-second timer fires, which blocks a second
            // unlock request in the meantime.
            CvUnlockFeatureButton.Clickable = false;
            imm.HideSoftInputFromWindow(EtEnterPassword.WindowToken, 0); // hide keyboard
            IvUnlockPadlock.Visibility = ViewStates.Invisible;
            LaUnlockingFeatureAnimation.Visibility = ViewStates.Visible;
            LaCheckmarkAnimation.Visibility = ViewStates.Invisible;
            LaUnlockingFeatureAnimation.PlayAnimation();

            // Awaited on the UI context, so the view updates after it also run on the UI thread.
            var unlockResult = await Factory.FeatureService.UnlockFeature(EtEnterPassword.Text);
            if (unlockResult.Success)
            {
                toastMessage.Show(Resource.Drawable.dotted_line_square_transparent, unlockResult.UnlockMessage, Color.ParseColor(Factory.Config.Theme.bottom_alert_success));
                // The timer fires on a background scheduler, so ObserveOn returns to the UI
                // context before touching views. After three seconds the toast is hidden and the
                // button gets its navbar colour back.
                Observable.Timer(TimeSpan.FromSeconds(3)).ObserveOn(SynchronizationContext.Current).Subscribe(_ =>
                {
                    toastMessage.Hide();
                    CvUnlockFeatureButton.SetCardBackgroundColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
                    CvUnlockFeatureButton.Clickable = true;
                });
            }
            else
            {
                // Failure marks both the button and the padlock red, and the toast shows the
                // service's reason text.
                CvUnlockFeatureButton.SetCardBackgroundColor(Color.ParseColor(Factory.Config.Theme.bottom_alert_fail));
                IvUnlockPadlock.SetImageResource(Resource.Drawable.ic_padlock_red);
                toastMessage.Show(Resource.Drawable.ic_padlock_red, unlockResult.Reason, Color.ParseColor(Factory.Config.Theme.bottom_alert_fail));

                // Also restores the normal padlock image, undoing the red failure state.
                Observable.Timer(TimeSpan.FromSeconds(3)).ObserveOn(SynchronizationContext.Current).Subscribe(_ =>
                {
                    toastMessage.Hide();
                    CvUnlockFeatureButton.SetCardBackgroundColor(Color.ParseColor(Factory.Config.Theme.navbar_icons));
                    IvUnlockPadlock.SetImageResource(Resource.Drawable.ic_padlock);
                    CvUnlockFeatureButton.Clickable = true;
                });
            }
            // Runs right after the result for both outcomes, before either timer fires, clearing
            // the password and moving focus to the root layout.
            EtEnterPassword.Text = "";
            EtEnterPassword.ClearFocus();
            RlRoot.RequestFocus();
            // The spinner is hidden and the padlock shown again while the toast and the disabled
            // button wait on the timer.
            LaUnlockingFeatureAnimation.Visibility = ViewStates.Invisible;
            LaCheckmarkAnimation.Visibility = ViewStates.Visible;
            LaCheckmarkAnimation.PlayAnimation();
            LaCheckmarkAnimation.Visibility = ViewStates.Invisible;
            IvUnlockPadlock.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Loads both Lottie assets and leaves them invisible, the spinner looping and the
        /// checkmark set to play once. The click handler then only toggles visibility and replays
        /// them.
        /// </summary>
        private void LoadAnimations()
        {
            LaUnlockingFeatureAnimation.SetAnimation("connecting_circle_white_infinite.json");
            LaUnlockingFeatureAnimation.Visibility = ViewStates.Invisible;
            LaUnlockingFeatureAnimation.Loop(true);
            LaUnlockingFeatureAnimation.PlayAnimation();
            LaCheckmarkAnimation.SetAnimation("check-animation-simple.json");
            LaCheckmarkAnimation.Visibility = ViewStates.Invisible;
            LaCheckmarkAnimation.Loop(false);
            LaCheckmarkAnimation.PlayAnimation();
        }

        /// <summary>
        /// Unhooks the click and disposes the subscription before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            CvUnlockFeatureButton.Click -= OnUnlockFeatureButtonClicked;
            disposables.Dispose();
            base.OnDestroy();
        }
    }
