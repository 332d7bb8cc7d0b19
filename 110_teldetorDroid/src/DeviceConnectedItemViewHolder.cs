/*
 * Fills the card for a device whose connection is up or has gone bad. One layout switches between
 * two looks: a connected card with a disconnect button, a details button and a grid of device
 * properties, and a bad-connection card with a reconnect button and no details button.
 * SetViewModel picks the look from the model's Status. While a datalog transfer is in progress it
 * hides the grid and shows the transfer panel, which AnimateDownloadDatalog drives. SetPosition
 * runs after each bind, so every child view carries the list position that the adapter's click
 * handlers read back from Tag.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using CC.Utilities;
using Com.Airbnb.Lottie;
using teldetor.Services;
using teldetor.ViewModels;
using Xam.Reactive.Concurrency;
using Locale = teldetor.Services.Localization.Locale;

namespace teldetor.Droid
{
    /// <summary>
    /// One holder class serves both the connected and bad-connection view types, so each Init
    /// method resets every view whose look differs between the two.
    /// </summary>
    public class DeviceConnectedItemViewHolder : BaseDeviceItemViewHolder
    {
        public CardView CvDeviceConnectedItem { get; set; }
        public RelativeLayout RlDeviceConnectedGridWrapper { get; set; }
        public RelativeLayout RlDeviceConnectedHeader { get; set; }
        public ImageView IvDeviceConnectedImage { get; set; }
        public TextView TvDeviceConnectedProductName { get; set; }
        public TextView TvDeviceConnectedProductModel { get; set; }
        public RelativeLayout RlDeviceConnectedMain { get; set; }
        public GridView GvDeviceConnectedData { get; set; }
        public RelativeLayout RlDeviceConnectedDatalog { get; set; }
        public TextView TvDeviceConnectedDatalogLabel { get; set; }
        public LottieAnimationView LaDeviceConnectedDatalogProgress { get; set; }
        public TextView TvDeviceConnectedDatalogProgress { get; set; }
        public Button BtnDeviceConnectedCancelDatalog { get; set; }
        public CardView CvDeviceConnectedButton { get; set; }
        public RelativeLayout RlDeviceConnectedButton { get; set; }
        public TextView TvDeviceConnectedButtonLabel { get; set; }
        public ImageView IvDeviceConnectedButtonImage { get; set; }
        public CardView CvDeviceConnectedDetailsButton { get; set; }
        public RelativeLayout RlDeviceConnectedDetailsButton { get; set; }
        public ImageView IvDeviceConnectedDetailsButton { get; set; }


        /// <summary>
        /// Each child view is looked up once, when the holder is created, and then reused on every
        /// bind of this holder.
        /// </summary>
        public DeviceConnectedItemViewHolder(View view, Context context) : base(view, context)
        {
            CvDeviceConnectedItem = view.FindViewById<CardView>(Resource.Id.cvDeviceConnectedItem);
            RlDeviceConnectedGridWrapper = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedGridWrapper);
            RlDeviceConnectedHeader = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedHeader);
            IvDeviceConnectedImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceConnectedImage);
            TvDeviceConnectedProductName = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectedProductName);
            TvDeviceConnectedProductModel = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectedProductModel);
            RlDeviceConnectedMain = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedMain);
            GvDeviceConnectedData = view.FindViewById<GridView>(Resource.Id.gvDeviceConnectedData);
            RlDeviceConnectedDatalog = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedDatalog);
            TvDeviceConnectedDatalogLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectedDatalogLabel);
            LaDeviceConnectedDatalogProgress = view.FindViewById<LottieAnimationView>(Resource.Id.laDeviceConnectedDatalogProgress);
            TvDeviceConnectedDatalogProgress = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectedDatalogProgress);
            BtnDeviceConnectedCancelDatalog = view.FindViewById<Button>(Resource.Id.btnDeviceConnectedCancelDatalog);
            CvDeviceConnectedButton = view.FindViewById<CardView>(Resource.Id.cvDeviceConnectedButton);
            RlDeviceConnectedButton = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedButton);
            TvDeviceConnectedButtonLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceConnectedButtonLabel);
            IvDeviceConnectedButtonImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceConnectedButtonImage);
            CvDeviceConnectedDetailsButton = view.FindViewById<CardView>(Resource.Id.cvDeviceConnectedDetailsButton);
            RlDeviceConnectedDetailsButton = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceConnectedDetailsButton);
            IvDeviceConnectedDetailsButton = view.FindViewById<ImageView>(Resource.Id.ivDeviceConnectedDetailsButton);
        }

        /// <summary>
        /// Redraws the card from the model's Status. Statuses other than Connected and
        /// BadConnection leave the views as they were last bound.
        /// </summary>
        public override void SetViewModel(DeviceViewModel deviceViewModel)
        {
            base.SetViewModel(deviceViewModel);
            // Any DatalogState other than None counts as a transfer in progress, and this flag
            // decides between the property grid and the datalog panel.
            bool datalog = DeviceViewModel.DatalogState != DeviceDatalogState.None;
            if (deviceViewModel.Status == ConnectionStatus.Connected)
            {
                InitParameterAdapter(DeviceViewModel);
                InitConnectedCard(DeviceViewModel.ImageResourceId, DeviceViewModel.Name, DeviceViewModel.DeviceModelName);
                // The grid is hidden during a transfer so the datalog panel can take its place in
                // the card.
                GvDeviceConnectedData.Visibility = (!datalog).ToViewState();

                if (!datalog)
                {
                    // The panel is hidden explicitly because an earlier bind of this same holder
                    // may have left it visible.
                    RlDeviceConnectedDatalog.Visibility = ViewStates.Gone;
                    InitParameterAdapter(DeviceViewModel);
                }
                else
                {
                    // This runs again on every rebind, so the shown progress moves forward each
                    // time the list is refreshed and rebound.
                    AnimateDownloadDatalog(DeviceViewModel);
                }
            }
            else if (deviceViewModel.Status == ConnectionStatus.BadConnection)
            {
                if (datalog)
                {
                    // A bad connection ends the transfer. The download is cancelled on the model
                    // and the keep-screen-on window flag is cleared, the same two steps the
                    // adapter's Submit takes when the user confirms a cancel.
                    DeviceViewModel.CancelDatalogDownload();
                    Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                }
                InitCorruptedConnectionCard(DeviceViewModel.ImageResourceId, DeviceViewModel.Name, DeviceViewModel.DeviceModelName);
                // The grid adapter is still bound to this model, though the grid's visibility is
                // left as it was.
                InitParameterAdapter(DeviceViewModel);
            }
        }

        /// <summary>
        /// Para tener disponible la posiciÛn para generar los eventos que escucha el adaptador
        /// </summary>
        /// <param name="position">PosiciÛn en el ListView</param>
        public override void SetPosition(int position)
        {
            // Every child gets the same position because the adapter's handlers read it from
            // whichever view raised the event, such as the button card or the grid.
            CvDeviceConnectedItem.Tag = position;
            RlDeviceConnectedGridWrapper.Tag = position;
            RlDeviceConnectedHeader.Tag = position;
            IvDeviceConnectedImage.Tag = position;
            TvDeviceConnectedProductName.Tag = position;
            TvDeviceConnectedProductModel.Tag = position;
            RlDeviceConnectedMain.Tag = position;
            GvDeviceConnectedData.Tag = position;
            RlDeviceConnectedDatalog.Tag = position;
            TvDeviceConnectedDatalogLabel.Tag = position;
            LaDeviceConnectedDatalogProgress.Tag = position;
            TvDeviceConnectedDatalogProgress.Tag = position;
            BtnDeviceConnectedCancelDatalog.Tag = position;
            CvDeviceConnectedButton.Tag = position;
            RlDeviceConnectedButton.Tag = position;
            TvDeviceConnectedButtonLabel.Tag = position;
            IvDeviceConnectedButtonImage.Tag = position;
            CvDeviceConnectedDetailsButton.Tag = position;
            RlDeviceConnectedDetailsButton.Tag = position;
            IvDeviceConnectedDetailsButton.Tag = position;
        }

        /// <summary>
        /// Gives the card its connected look: the connected header colour, a Disconnect label in
        /// disconnect-button colours, and a visible details button.
        /// </summary>
        void InitConnectedCard(string deviceImage, string productName, string productModel)
        {
            // Header data
            RlDeviceConnectedHeader.SetBackgroundColor(Color.ParseColor(Theme.connection_header_connected));
            if (deviceImage.IsNotNull())
            {
                // The model supplies a drawable name rather than an id, so the id is looked up at
                // run time among this app's resources.
                var resourceId = Context.Resources.GetIdentifier(deviceImage, "drawable", Context.PackageName);
                IvDeviceConnectedImage.SetImageResource(resourceId);
            }
            TvDeviceConnectedProductName.Text = productName;
            TvDeviceConnectedProductModel.Text = productModel;

            // Footer data
            RlDeviceConnectedButton.SetBackgroundColor(Color.ParseColor(Theme.disconnect_button_background));
            CvDeviceConnectedButton.SetCardBackgroundColor(Color.ParseColor(Theme.disconnect_button_background));

            RlDeviceConnectedDetailsButton.SetBackgroundColor(Color.ParseColor(Theme.connection_header_connected));
            CvDeviceConnectedDetailsButton.SetCardBackgroundColor(Color.ParseColor(Theme.connection_header_connected));
            // Shown explicitly because InitCorruptedConnectionCard hides it on the same view
            // class.
            CvDeviceConnectedDetailsButton.Visibility = ViewStates.Visible;

            TvDeviceConnectedButtonLabel.Text = Locale.Disconnect;
            TvDeviceConnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.disconnect_button_text));
            IvDeviceConnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.disconnect_button_icon));
        }

        /// <summary>
        /// Gives the card its bad-connection look: the warning header colour, a Try reconnecting
        /// label in connect-button colours, and no details button. The button icon keeps the
        /// disconnect tint.
        /// </summary>
        void InitCorruptedConnectionCard(string deviceImage, string productName, string productModel)
        {
            // Header data
            var color = Color.ParseColor(Theme.card_disconnected_unexpectedly);
            RlDeviceConnectedHeader.SetBackgroundColor(color);
            // As in InitConnectedCard, a null name keeps the previous drawable; an unknown name
            // makes GetIdentifier return 0.
            if (deviceImage.IsNotNull())
            {
                var resourceId = Context.Resources.GetIdentifier(deviceImage, "drawable", Context.PackageName);
                IvDeviceConnectedImage.SetImageResource(resourceId);
            }
            TvDeviceConnectedProductName.Text = productName;
            TvDeviceConnectedProductModel.Text = productModel;

            // Footer data
            RlDeviceConnectedButton.SetBackgroundColor(Color.ParseColor(Theme.connect_button_background));
            CvDeviceConnectedButton.SetCardBackgroundColor(Color.ParseColor(Theme.connect_button_background));
            CvDeviceConnectedDetailsButton.Visibility = ViewStates.Gone;
            TvDeviceConnectedButtonLabel.Text = Locale.TryReconnecting;
            TvDeviceConnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
            IvDeviceConnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.disconnect_button_icon));
        }

        /// <summary>
        /// Inicializa la lista de datos
        /// </summary>
        void InitParameterAdapter(DeviceViewModel deviceViewModel)
        {
            // The cast yields null on the first bind, when the grid has no adapter yet, and also
            // when an adapter of another type is set.
            var adapter = GvDeviceConnectedData.Adapter as DevicePropertiesGridAdapter;

            // InitAdapter
            if (adapter.IsNull() || adapter?.Model != deviceViewModel)
            {
                adapter = new DevicePropertiesGridAdapter(Context, deviceViewModel);
                GvDeviceConnectedData.Adapter = adapter;
            }
            else
            {
                adapter?.NotifyDataSetChanged();
            }

            // InvalidateViews redraws the cells already on screen and ForceLayout requests a new
            // layout pass, so changed values appear even when the adapter object is reused.
            GvDeviceConnectedData.InvalidateViews();
            GvDeviceConnectedData.ForceLayout();
        }

        void AnimateDownloadDatalog(DeviceViewModel model)
        {
            var state = model.DatalogState;
            // SetViewModel calls this only when the state is not None, so on that path the panel
            // is always made visible.
            RlDeviceConnectedDatalog.Visibility = (state != DeviceDatalogState.None).ToViewState();
            BtnDeviceConnectedCancelDatalog.Text = Locale.Cancel;
            // States other than the three handled here leave the label, button and animation as
            // they were.
            switch (state)
            {
                case DeviceDatalogState.DownloadingDatalog:
                case DeviceDatalogState.UploadingDatalog:
                    BtnDeviceConnectedCancelDatalog.Visibility = ViewStates.Visible;
                    TvDeviceConnectedDatalogLabel.Text = state == DeviceDatalogState.DownloadingDatalog ? Locale.DownloadingDatalog : Locale.UploadingDatalog;

                    // Lottie's Progress runs from 0 to 1, so DatalogProgress is used as a
                    // fraction. The label scales it and truncates: 0.457 gives 45.7, which shows
                    // as 45%.
                    LaDeviceConnectedDatalogProgress.Progress = (float)model.DatalogProgress;
                    TvDeviceConnectedDatalogProgress.Visibility = ViewStates.Visible;
                    TvDeviceConnectedDatalogProgress.Text = $"{(int)(model.DatalogProgress * 100)}%";
                    break;
                case DeviceDatalogState.Completed:
                    BtnDeviceConnectedCancelDatalog.Visibility = ViewStates.Gone;
                    TvDeviceConnectedDatalogLabel.Text = Locale.Success;

                    TvDeviceConnectedDatalogProgress.Visibility = ViewStates.Gone;
                    // Once the transfer is done, the progress animation is swapped for a check
                    // mark played once, and the cancel button and percentage are hidden because
                    // there is nothing left to cancel.
                    LaDeviceConnectedDatalogProgress.SetAnimation("check_animation.json");
                    LaDeviceConnectedDatalogProgress.PlayAnimation();

                    // About 1.5 seconds later the model is told the completion animation has
                    // finished. This timer runs apart from the Lottie animation and does not wait
                    // for it to end.
                    System.Threading.Tasks.Task.Delay(1500).ContinueWith(x =>
                    {
                        model.CompleteAnimation();
                    });
                    break;
            }
        }
    }
}
