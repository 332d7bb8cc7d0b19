/*
 * Wizard step for typing a serial number by hand. OnCreateView inflates the layout, and Init fills
 * the order number and title from the step's view model. RightButtonClickCondition checks the
 * entered text before storing it in that model.
 */
using teldetor.Domain;
using Android.App;
using teldetor.Services.Localization;
using static teldetor.Services.FactoryFacade;
using Android.Views;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using CALMENO.Mobile.Services.Common;
using Android.Support.Design.Widget;
using teldetor.ViewModels;
using ZXing.Mobile;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid {
	public class EnterSerialNumberFragment : WizardStepFragment {
		public View RootView { get; private set; }

		TextView TvOrderNumber;
		TextView TvLabel;
		TextView TvDetails;
		EditText EtSerialNumber;

		/// <summary>
		/// Model must be an EnterCompressorSerialViewModel by the time OnCreateView runs; otherwise
		/// this is null and Init throws.
		/// </summary>
		private EnterCompressorSerialViewModel ViewModel => Model as EnterCompressorSerialViewModel;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			base.OnCreateView(inflater, container, savedInstanceState);
			RootView = inflater.Inflate(Resource.Layout.fragment_enter_serial_number, container, false);
			Init();
			return RootView;
		}

		private void Init() {
			TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.tv_serial_number_order_number);
			TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
			TvLabel = RootView.FindViewById<TextView>(Resource.Id.tv_serial_number_label);
			TvLabel.Text = ViewModel.Title;
			TvDetails = RootView.FindViewById<TextView>(Resource.Id.tv_serial_number_details);
			TvLabel.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
			TvDetails.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
			EtSerialNumber = RootView.FindViewById<EditText>(Resource.Id.et_manual_serial_number);
		}

		/// <summary>
		/// Invalid text shows an error and returns false, leaving the serial unset; only valid text
		/// reaches SetSerialNumber.
		/// </summary>
		protected override bool RightButtonClickCondition() {
			var isValid = ViewModel.IsValidSerialNumber(EtSerialNumber.Text);
			if(!isValid) {
				Factory.Messages.ShowError(Locale.InvalidSerialNumber, 1000);
				return false;
			}
			ViewModel.SetSerialNumber(EtSerialNumber.Text);
			return true;
		}
	}
}
