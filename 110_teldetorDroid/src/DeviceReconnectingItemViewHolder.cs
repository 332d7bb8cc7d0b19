/*
 * Fills and animates the card shown while a device tries to reconnect. SetViewModel first hands
 * the view model to the base class, then resets the card's header, texts and colors. It then
 * either loops the animations and shows a countdown fed by the view model's reconnect timer, or
 * switches the card to its failed state. The timer subscription is moved onto the UI dispatcher
 * and added to the base class's Subscribers. The cancel button asks the view model to disconnect,
 * and SetPosition puts the adapter position on the card's views as tags.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using System;
using System.Reactive.Linq;

namespace teldetor.Droid
{
    /// <summary>
    /// View holder of reconnecting card item.
    /// Handles setting data and other events related to this layout.
    /// </summary>
    public class DeviceReconnectingItemViewHolder : BaseDeviceItemViewHolder
    {
        public CardView CvDeviceReconnectingItem { get; set; }

        public RelativeLayout RlDeviceReconnectingGridWrapper { get; set; }

        public RelativeLayout RlDeviceReconnectingHeader { get; set; }

        public ImageView IvDeviceReconnectingImage { get; set; }

        public TextView TvDeviceReconnectingProductName { get; set; }

        public TextView TvDeviceReconnectingProductModel { get; set; }

        public RelativeLayout RlDeviceReconnectingMain { get; set; }

        public RelativeLayout RlDeviceReconnecting { get; set; }

        public TextView TvDeviceReconnectingLabel { get; set; }

        public LottieAnimationView LaDeviceReconnectingProgress { get; set; }

        public TextView TvDeviceReconnectingProgress { get; set; }

        public Button BtnDeviceReconnectingCancel { get; set; }

        public CardView CvDeviceReconnectingButton { get; set; }

        public RelativeLayout RlDeviceReconnectingButton { get; set; }

        public TextView TvDeviceReconnectingButtonLabel { get; set; }

        public FrameLayout FlDeviceReconnectingView { get; set; }

        public LottieAnimationView LavDeviceReconnectingView { get; set; }

        /// <summary>
        /// Views are looked up once per holder; later binds only change their content.
        /// </summary>
        public DeviceReconnectingItemViewHolder(View view, Context context) : base(view, context)
        {
            // reconnect layout
            CvDeviceReconnectingItem = view.FindViewById<CardView>(Resource.Id.cvDeviceReconnectingItem);
            RlDeviceReconnectingGridWrapper = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceReconnectingGridWrapper);
            RlDeviceReconnectingHeader = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceReconnectingHeader);
            IvDeviceReconnectingImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceReconnectingImage);
            TvDeviceReconnectingProductName = view.FindViewById<TextView>(Resource.Id.tvDeviceReconnectingProductName);
            TvDeviceReconnectingProductModel = view.FindViewById<TextView>(Resource.Id.tvDeviceReconnectingProductModel);
            RlDeviceReconnectingMain = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceReconnectingMain);
            RlDeviceReconnecting = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceReconnecting);
            TvDeviceReconnectingLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceReconnectingLabel);
            LaDeviceReconnectingProgress = view.FindViewById<LottieAnimationView>(Resource.Id.laDeviceReconnectingProgress);
            TvDeviceReconnectingProgress = view.FindViewById<TextView>(Resource.Id.tvDeviceReconnectingProgress);
            BtnDeviceReconnectingCancel = view.FindViewById<Button>(Resource.Id.btnDeviceReconnectingCancel);
            CvDeviceReconnectingButton = view.FindViewById<CardView>(Resource.Id.cvDeviceReconnectingButton);
            RlDeviceReconnectingButton = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceReconnectingButton);
            TvDeviceReconnectingButtonLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceReconnectingButtonLabel);
            FlDeviceReconnectingView = view.FindViewById<FrameLayout>(Resource.Id.flDeviceReconnectingView);
            LavDeviceReconnectingView = view.FindViewById<LottieAnimationView>(Resource.Id.lavDeviceReconnectingView);

            // The handler is attached here rather than in SetViewModel, so rebinding a recycled
            // holder does not add it a second time.
            BtnDeviceReconnectingCancel.Click += OnReconnectingCancel;
        }

        public override void SetViewModel(DeviceViewModel deviceViewModel)
        {
            // OnReconnectingCancel later reads the view model through the base class's
            // DeviceViewModel member, not through this parameter.
            base.SetViewModel(deviceViewModel);

            // Texts, colors and the cancel button are reset on every bind, so a recycled holder
            // that last showed the failed state starts again from the trying state.
            InitReconnectingCard(
                deviceViewModel.ImageResourceId,
                deviceViewModel.Name,
                deviceViewModel.DeviceModelName
            );

            if (!deviceViewModel.IsReconnectingFailed)
            {
                AnimateReconnecting();
                // The first value comes from ReconnectRemainingTime, so the countdown shows before
                // the timer emits. "mm\:ss" prints only the minutes and seconds parts: 95 seconds
                // shows as 01:35, and 1 h 5 min shows as 05:00.
                AnimateTimer(deviceViewModel.ReconnectRemainingTime.ToString(@"mm\:ss"));

                // ObserveOn moves each emission onto the UI dispatcher because the callback sets
                // view text. DisposeWith adds the subscription to Subscribers, and disposing
                // Subscribers ends the updates.
                deviceViewModel.ReconnectTimer
                    .ObserveOn(Xam.Reactive.Concurrency.XamarinDispatcherScheduler.Current)
                    .Subscribe(timer =>
                {
                    var remainingTime = timer.ToString(@"mm\:ss");
                    AnimateTimer(remainingTime);
                })
                .DisposeWith(Subscribers);
            }
            else
            {
                // No timer is subscribed in this branch, so the "!" set by SetReconnectingFailed
                // stays in place.
                SetReconnectingFailed();
            }
        }

        /// <summary>
        /// The tag lets listeners map a view back to its list item; FlDeviceReconnectingView and
        /// LavDeviceReconnectingView get no tag.
        /// </summary>
        public override void SetPosition(int position)
        {
            // reconnect
            CvDeviceReconnectingItem.Tag = position;
            RlDeviceReconnectingGridWrapper.Tag = position;
            RlDeviceReconnectingHeader.Tag = position;
            IvDeviceReconnectingImage.Tag = position;
            TvDeviceReconnectingProductName.Tag = position;
            TvDeviceReconnectingProductModel.Tag = position;
            RlDeviceReconnectingMain.Tag = position;
            RlDeviceReconnecting.Tag = position;
            TvDeviceReconnectingLabel.Tag = position;
            LaDeviceReconnectingProgress.Tag = position;
            TvDeviceReconnectingProgress.Tag = position;
            BtnDeviceReconnectingCancel.Tag = position;
            CvDeviceReconnectingButton.Tag = position;
            RlDeviceReconnectingButton.Tag = position;
            TvDeviceReconnectingButtonLabel.Tag = position;
        }

        private void InitReconnectingCard(string deviceImage, string productName, string productModel)
        {
            // Theme and Context come from the base class.
            RlDeviceReconnectingHeader.SetBackgroundColor(Color.ParseColor(Theme.trying_to_reconnect_background));
            // With a null image name, the ImageView is not touched and keeps whatever it showed
            // before.
            if (deviceImage != null)
            {
                // An image name that matches no drawable gives id 0.
                var imageId = Context.Resources.GetIdentifier(deviceImage, "drawable", Context.PackageName);
                IvDeviceReconnectingImage.SetImageResource(imageId);
            }

            TvDeviceReconnectingProductName.Text = productName;
            TvDeviceReconnectingProductModel.Text = productModel;

            TvDeviceReconnectingButtonLabel.Text = teldetor.Services.Localization.Locale.Reconnecting;
            BtnDeviceReconnectingCancel.Text = teldetor.Services.Localization.Locale.Cancel.ToUpper();
            TvDeviceReconnectingLabel.Text = teldetor.Services.Localization.Locale.TryingToReconnect;

            RlDeviceReconnectingButton.SetBackgroundColor(Color.White);
            TvDeviceReconnectingButtonLabel.SetTextColor(Color.DarkGray);

            // The button is made visible again here because SetReconnectingFailed sets it to Gone.
            BtnDeviceReconnectingCancel.Visibility = ViewStates.Visible;
            BtnDeviceReconnectingCancel.SetTextColor(Color.Gray);

            TvDeviceReconnectingLabel.SetTextColor(Color.Gray);
            TvDeviceReconnectingLabel.Visibility = ViewStates.Visible;

            // The countdown text uses the same theme color as the header background.
            TvDeviceReconnectingProgress.SetTextColor(Color.ParseColor(Theme.trying_to_reconnect_background));
        }

        /// <summary>
        /// Puts both Lottie views back to normal speed and endless repeat, which undoes the
        /// slowdown from SetReconnectingFailed on a reused holder.
        /// </summary>
        private void AnimateReconnecting()
        {
            BtnDeviceReconnectingCancel.Visibility = ViewStates.Visible;

            TvDeviceReconnectingLabel.Text = teldetor.Services.Localization.Locale.TryingToReconnect;

            LaDeviceReconnectingProgress.Speed = 1f;
            LavDeviceReconnectingView.Speed = 1f;

            // LottieDrawable.Infinite makes the animation repeat with no end instead of stopping
            // after a set number of loops.
            LaDeviceReconnectingProgress.RepeatCount = LottieDrawable.Infinite;
            LavDeviceReconnectingView.RepeatCount = LottieDrawable.Infinite;
        }

        /// <summary>
        /// Slows both animations to 0.3 of normal speed without stopping them, hides the cancel
        /// button and swaps the labels to failure texts.
        /// </summary>
        private void SetReconnectingFailed()
        {
            LaDeviceReconnectingProgress.Speed = 0.3f;
            LavDeviceReconnectingView.Speed = 0.3f;

            BtnDeviceReconnectingCancel.Visibility = ViewStates.Gone;
            TvDeviceReconnectingProgress.Text = "!";
            TvDeviceReconnectingLabel.Text = teldetor.Services.Localization.Locale.ReconnectionFailed;

            TvDeviceReconnectingButtonLabel.Text = teldetor.Services.Localization.Locale.Disconnected;
        }

        /// <summary>
        /// Called once at bind time and again for each timer tick; it also makes the countdown view
        /// visible.
        /// </summary>
        private void AnimateTimer(string time)
        {
            TvDeviceReconnectingProgress.Visibility = ViewStates.Visible;
            TvDeviceReconnectingProgress.Text = time;
        }

        /// <summary>
        /// Runs on the UI thread through the Click event; the view model decides what disconnecting
        /// does.
        /// </summary>
        private void OnReconnectingCancel(object sender, EventArgs args)
        {
            DeviceViewModel.Disconnect();
        }
    }
}
