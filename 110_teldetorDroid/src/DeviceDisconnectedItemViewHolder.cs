/*
 * Binds one list card for a device that is not connected. The constructor looks up nine child
 * views once. SetViewModel lets the base class bind first, then picks a styling routine by
 * ConnectionStatus. SetPosition writes the adapter position into the Tag of every child view. The
 * five styling routines set the same properties with the same theme colors, so a recycled holder
 * is fully repainted. They differ only in that the Disconnected card shows the button icon and the
 * other four hide it.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Support.V7.Widget;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
	public class DeviceDisconnectedItemViewHolder : BaseDeviceItemViewHolder
	{
		public CardView CvDeviceDisconnectedItem { get; set; }
		public RelativeLayout RlDeviceDisconnectedGridWrapper { get; set; }
		public RelativeLayout RlDeviceDisconnectedItem { get; set; }
		public ImageView IvDeviceDisconnectedImage { get; set; }
		public TextView TvDeviceDisconnectedProductName { get; set; }
		public CardView CvDeviceDisconnectedButton { get; set; }
		public RelativeLayout RlDeviceDisconnectedButton { get; set; }
		public TextView TvDeviceDisconnectedButtonLabel { get; set; }
		public ImageView IvDeviceDisconnectedButtonImage { get; set; }

		/// <summary>
		/// FindViewById returns null for an id missing from the inflated layout, and later binding
		/// would then throw on that property.
		/// </summary>
		public DeviceDisconnectedItemViewHolder(View view, Context context) : base(view, context)
		{
			CvDeviceDisconnectedItem = view.FindViewById<CardView>(Resource.Id.cvDeviceDisconnectedItem);
			RlDeviceDisconnectedGridWrapper = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceDisconnectedGridWrapper);
			RlDeviceDisconnectedItem = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceDisconnectedItem);
			IvDeviceDisconnectedImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceDisconnectedImage);
			TvDeviceDisconnectedProductName = view.FindViewById<TextView>(Resource.Id.tvDeviceDisconnectedProductName);
			CvDeviceDisconnectedButton = view.FindViewById<CardView>(Resource.Id.cvDeviceDisconnectedButton);
			RlDeviceDisconnectedButton = view.FindViewById<RelativeLayout>(Resource.Id.rlDeviceDisconnectedButton);
			TvDeviceDisconnectedButtonLabel = view.FindViewById<TextView>(Resource.Id.tvDeviceDisconnectedButtonLabel);
			IvDeviceDisconnectedButtonImage = view.FindViewById<ImageView>(Resource.Id.ivDeviceDisconnectedButtonImage);

		}

		/// <summary>
		/// A status outside these five cases matches no branch, so the card keeps the styling from
		/// its previous binding.
		/// </summary>
		public override void SetViewModel(DeviceViewModel deviceViewModel)
		{
			base.SetViewModel(deviceViewModel);
			switch (deviceViewModel.Status)
			{
				case ConnectionStatus.Disconnected:
					InitDisconnectedCard(deviceViewModel);
					break;
				case ConnectionStatus.ConnectionFailed:
					InitConnectionFailedCard(deviceViewModel);
					break;
				case ConnectionStatus.UnlockingFailed:
					InitUnlockingFailedCard(deviceViewModel);
					break;
				case ConnectionStatus.Unlocking:
					InitUnlockingCard(deviceViewModel);
					break;
				case ConnectionStatus.Unsupported:
					InitUnsupportedCard(deviceViewModel);
					break;
			}
		}

		/// <summary>
		/// Every child view gets the same position, so code that reads the Tag of the card, the
		/// button, its label or its icon gets the same item index.
		/// </summary>
		public override void SetPosition(int position)
		{
			CvDeviceDisconnectedItem.Tag = position;
			RlDeviceDisconnectedGridWrapper.Tag = position;
			RlDeviceDisconnectedItem.Tag = position;
			IvDeviceDisconnectedImage.Tag = position;
			TvDeviceDisconnectedProductName.Tag = position;
			CvDeviceDisconnectedButton.Tag = position;
			RlDeviceDisconnectedButton.Tag = position;
			TvDeviceDisconnectedButtonLabel.Tag = position;
			IvDeviceDisconnectedButtonImage.Tag = position;
		}

		/// <summary>
		/// Colors come from theme hex strings parsed with Color.ParseColor, which throws on a
		/// malformed string. This is the only routine that makes the button icon visible.
		/// </summary>
		private void InitDisconnectedCard(DeviceViewModel deviceViewModel)
		{
			RlDeviceDisconnectedItem.SetBackgroundColor(Color.ParseColor(Theme.connection_header_disconnected));
			// Clears any image left over from an earlier binding of this recycled holder.
			IvDeviceDisconnectedImage.SetImageDrawable(null);
			TvDeviceDisconnectedProductName.Text = deviceViewModel.Name;
			RlDeviceDisconnectedButton.SetBackgroundColor(Color.ParseColor(Theme.connect_button_background));
			// The CardView and the RelativeLayout inside it get the same color, so the button
			// shows one uniform background. SetCardBackgroundColor takes an int, hence the cast.
			CvDeviceDisconnectedButton.SetCardBackgroundColor((int)Color.ParseColor(Theme.connect_button_background));
			IvDeviceDisconnectedButtonImage.Visibility = ViewStates.Visible;
			IvDeviceDisconnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.connect_button_icon));
			TvDeviceDisconnectedButtonLabel.Text = deviceViewModel.ConnectionStatusText;
			TvDeviceDisconnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
		}

		/// <summary>
		/// Same as the disconnected card except that the button icon is hidden, leaving the status
		/// text as the whole button label.
		/// </summary>
		private void InitConnectionFailedCard(DeviceViewModel deviceViewModel)
		{
			RlDeviceDisconnectedItem.SetBackgroundColor(Color.ParseColor(Theme.connection_header_disconnected));
			IvDeviceDisconnectedImage.SetImageDrawable(null);
			TvDeviceDisconnectedProductName.Text = deviceViewModel.Name;
			RlDeviceDisconnectedButton.SetBackgroundColor(Color.ParseColor(Theme.connect_button_background));
			CvDeviceDisconnectedButton.SetCardBackgroundColor((int)Color.ParseColor(Theme.connect_button_background));
			IvDeviceDisconnectedButtonImage.Visibility = ViewStates.Gone;
			IvDeviceDisconnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.connect_button_icon));
			TvDeviceDisconnectedButtonLabel.Text = deviceViewModel.ConnectionStatusText;
			TvDeviceDisconnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
		}

		/// <summary>
		/// Identical to InitConnectionFailedCard. Only ConnectionStatusText tells the two states
		/// apart on screen.
		/// </summary>
		private void InitUnlockingFailedCard(DeviceViewModel deviceViewModel)
		{
			RlDeviceDisconnectedItem.SetBackgroundColor( Color.ParseColor(Theme.connection_header_disconnected));
            IvDeviceDisconnectedImage.SetImageDrawable(null);
			TvDeviceDisconnectedProductName.Text = deviceViewModel.Name;
			RlDeviceDisconnectedButton.SetBackgroundColor(Color.ParseColor( Theme.connect_button_background));
			CvDeviceDisconnectedButton.SetCardBackgroundColor((int) Color.ParseColor(Theme.connect_button_background));
			IvDeviceDisconnectedButtonImage.Visibility = ViewStates.Gone;
			IvDeviceDisconnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.connect_button_icon));
			TvDeviceDisconnectedButtonLabel.Text = deviceViewModel.ConnectionStatusText;
			TvDeviceDisconnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
		}

		/// <summary>
		/// Identical to InitConnectionFailedCard. The unsupported state shows only through
		/// ConnectionStatusText.
		/// </summary>
		private void InitUnsupportedCard(DeviceViewModel deviceViewModel)
		{
			RlDeviceDisconnectedItem.SetBackgroundColor( Color.ParseColor(Theme.connection_header_disconnected));
			IvDeviceDisconnectedImage.SetImageDrawable(null);
			TvDeviceDisconnectedProductName.Text = deviceViewModel.Name;
			RlDeviceDisconnectedButton.SetBackgroundColor(Color.ParseColor(Theme.connect_button_background));
			CvDeviceDisconnectedButton.SetCardBackgroundColor((int)Color.ParseColor(Theme.connect_button_background));
			IvDeviceDisconnectedButtonImage.Visibility = ViewStates.Gone;
			IvDeviceDisconnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.connect_button_icon));
			TvDeviceDisconnectedButtonLabel.Text = deviceViewModel.ConnectionStatusText;
			TvDeviceDisconnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
		}

		/// <summary>
		/// Identical to InitConnectionFailedCard, with the icon hidden while unlocking is under
		/// way.
		/// </summary>
		private void InitUnlockingCard(DeviceViewModel deviceViewModel)
		{
			RlDeviceDisconnectedItem.SetBackgroundColor(Color.ParseColor(Theme.connection_header_disconnected));
			IvDeviceDisconnectedImage.SetImageDrawable(null);
			TvDeviceDisconnectedProductName.Text = deviceViewModel.Name;
			RlDeviceDisconnectedButton.SetBackgroundColor(Color.ParseColor(Theme.connect_button_background));
			CvDeviceDisconnectedButton.SetCardBackgroundColor((int)Color.ParseColor(Theme.connect_button_background));
			IvDeviceDisconnectedButtonImage.Visibility = ViewStates.Gone;
			IvDeviceDisconnectedButtonImage.SetColorFilter(Color.ParseColor(Theme.connect_button_icon));
			TvDeviceDisconnectedButtonLabel.Text = deviceViewModel.ConnectionStatusText;
			TvDeviceDisconnectedButtonLabel.SetTextColor(Color.ParseColor(Theme.connect_button_text));
		}
	}
}
