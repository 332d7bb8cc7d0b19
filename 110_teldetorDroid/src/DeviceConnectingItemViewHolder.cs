/*
 * Fills the card for a device that is connecting or synchronizing. SetViewModel first resets the
 * card to the connecting look. For Connecting it then loops an endless spinner animation. For
 * Synchronizing it loads a one-shot animation and sets its frame from the model's
 * ConnectionProgress stream, and that subscription goes into the holder's Subscribers to be
 * disposed with them.
 */
using System;
using System.Reactive.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using teldetor.Services;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using Xam.Reactive.Concurrency;
using Locale = teldetor.Services.Localization.Locale;

namespace teldetor.Droid
{
    /// <summary>
    /// One holder class serves both the connecting and the synchronizing view types.
    /// </summary>
    public class DeviceConnectingItemViewHolder : BaseDeviceItemViewHolder
    {
        public CardView CvDeviceConnectingItem { get; set; }
        public RelativeLayout RlDeviceConnectingGridWrapper { get; set; }
        public RelativeLayout RlDeviceConnectingItem { get; set; }
        public ImageView IvDeviceConnectingImage { get; set; }
        public TextView TvDeviceConnectingProductName { get; set; }
        public CardView CvDeviceConnectingButton { get; set; }
        public RelativeLayout RlDeviceConnectingButton { get; set; }
        public TextView TvDeviceConnectingButtonLabel { get; set; }
        public FrameLayout FlDeviceConnectingConnectionProgress { get; set; }
        public LottieAnimationView LaDeviceConnectingAnimation { get; set; }
        public ImageView IvDeviceConnectingButtonImage { get; set; }

        /// <summary>
        /// Child views are looked up once per holder and reused on each bind.
        /// </summary>
        public DeviceConnectingItemViewHolder(View view, Context context) : base(view, context)
        {
            CvDeviceConnectingItem = view.FindViewById<CardView>(Resource.Id.cvDeviceConnectingItem);
            RlDeviceConnectingGridWrapper = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectingGridWrapper);
            RlDeviceConnectingItem = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectingItem);
            IvDeviceConnectingImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceConnectingImage);
            TvDeviceConnectingProductName = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectingProductName);
            CvDeviceConnectingButton = view.FindViewById<CardView>(Resource.Id.cvDeviceConnectingButton);
            RlDeviceConnectingButton = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectingButton);
            TvDeviceConnectingButtonLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectingButtonLabel);
            FlDeviceConnectingConnectionProgress = view.FindViewById<FrameLayout>(Resource.Id.flDeviceConnectingConnectionProgress);
            LaDeviceConnectingAnimation = view.FindViewById<LottieAnimationView>(Resource.Id.laDeviceConnectingAnimation);
            IvDeviceConnectingButtonImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceConnectingButtonImage);
        }

        public override void SetViewModel(DeviceViewModel deviceViewModel)
        {
            base.SetViewModel(deviceViewModel);
            // The card is reset first, so a Synchronizing bind only has to change the label and
            // the animation.
            InitConnectingCard(deviceViewModel.Name);
            if (deviceViewModel.Status == ConnectionStatus.Connecting)
            {
                AnimateConnectingToDevice();
            }
            else if (deviceViewModel.Status == ConnectionStatus.Synchronizing)
            {
                SetSyncAnimation();

                // Each Synchronizing bind adds a new subscription, and updates are moved onto the
                // UI dispatcher before any view is touched. Values of 1.0 or more are skipped, so
                // the animation stays on the last frame below completion; a value of 0.4 shows the
                // frame 40% of the way through.
                deviceViewModel.ConnectionProgress
                    .ObserveOn(XamarinDispatcherScheduler.Current)
                    .Subscribe(tup =>
                    {
                        var (progress, position) = tup;
                        if (progress < 1.0) AnimateSyncProgress(progress);
                    }).DisposeWith(Subscribers);
            }
        }

        public override void SetPosition(int position)
        {
            // Uses the same Tag scheme as the connected holder, since the adapter's disconnect
            // handler reads the position back from the button card.
            CvDeviceConnectingItem.Tag = position;
            RlDeviceConnectingGridWrapper.Tag = position;
            RlDeviceConnectingItem.Tag = position;
            IvDeviceConnectingImage.Tag = position;
            TvDeviceConnectingProductName.Tag = position;
            CvDeviceConnectingButton.Tag = position;
            RlDeviceConnectingButton.Tag = position;
            TvDeviceConnectingButtonLabel.Tag = position;
            FlDeviceConnectingConnectionProgress.Tag = position;
            LaDeviceConnectingAnimation.Tag = position;
            IvDeviceConnectingButtonImage.Tag = position;
        }

        void InitConnectingCard(string productName)
        {
            // Header data
            RlDeviceConnectingItem.SetBackgroundColor(Android.Graphics.Color.ParseColor(Theme.connection_header_disconnected));
            // The image is cleared because the connecting card shows no device picture, and this
            // holder may still hold the picture from an earlier bind.
            IvDeviceConnectingImage.SetImageDrawable(null);
            TvDeviceConnectingProductName.Text = productName;

            // Footer data
            RlDeviceConnectingButton.SetBackgroundColor(Android.Graphics.Color.ParseColor(Theme.connect_button_background));
            CvDeviceConnectingButton.SetCardBackgroundColor(Android.Graphics.Color.ParseColor(Theme.connect_button_background));
            TvDeviceConnectingButtonLabel.Text = Locale.Connecting;
            TvDeviceConnectingButtonLabel.SetTextColor(Android.Graphics.Color.ParseColor(Theme.connect_button_text));
            IvDeviceConnectingButtonImage.SetColorFilter(Android.Graphics.Color.ParseColor(Theme.connect_button_icon));
        }

        void AnimateConnectingToDevice()
        {
            // The spinner loops with no end because the Connecting state carries no progress value
            // to show.
            LaDeviceConnectingAnimation.SetAnimation("connecting_circle_white_infinite.json");
            LaDeviceConnectingAnimation.Loop(true);
            LaDeviceConnectingAnimation.PlayAnimation();
        }

        void SetSyncAnimation()
        {
            TvDeviceConnectingButtonLabel.Text = Locale.Synchronizing;
            // The animation is only loaded, not played, because AnimateSyncProgress sets its frame
            // directly from progress values.
            LaDeviceConnectingAnimation.SetAnimation("connecting_circle_white.json");
        }

        void AnimateSyncProgress(double progress)
        {
            // Lottie takes Progress as a fraction from 0 to 1, the same scale the progress values
            // are on.
            LaDeviceConnectingAnimation.Progress = (float)progress;
        }
    }
}
