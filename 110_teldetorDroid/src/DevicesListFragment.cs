/*
 * Hosts the scrollable device list of the connection screen. OnAttach takes the device list view
 * model from the router's current view model, hooks its collection event and creates the adapter.
 * OnCreateView then builds the RecyclerView with a grid layout manager, subscribes to the
 * scanning, status, update and index streams, and sets the column count. The Rx subscriptions
 * collect in one CompositeDisposable, which OnDetach clears along with the event handlers, so each
 * attach must pair with one detach. Tapping a card either opens its settings or asks for a PIN and
 * connects.
 */
using System;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using Android.App;
using static CC.Utilities.StringExtensions;
using System.Reactive.Disposables;
using static System.ObservableExtensions;
using System.Reactive.Linq;
using System.Linq;
using static Android.App.AlertDialog;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using static teldetor.Services.FactoryFacade;
using static teldetor.Services.Localization.Locale;

namespace teldetor.Droid
{
	public class DevicesListFragment : BaseFragment
	{
		private RecyclerView _devicesList;
		private DevicesListAdapter _listAdapter;
		private DeviceListViewModel _deviceListViewModel;
		private SwipeRefreshLayout _pullRefresh;
		private GridLayoutManager _gridManager;
		private DisplayMetrics _displayMetrics;
		private PinDialog _pinDialog;
		/// <summary>
		/// Smallest width of one grid column in dp. The column count is the screen width in dp
		/// divided by this value.
		/// </summary>
		private static int _minItemWidthDp = 300;
		private CompositeDisposable _subscriptions = new CompositeDisposable();
		private Activity Activity => Context as Activity;
		/// <summary>
		/// Set when the unknown-firmware alert opens and never reset here, so that alert shows at
		/// most once per fragment instance.
		/// </summary>
		private bool _isFwAlertShowing { get; set; }

		public override void OnAttach(Context context)
		{
			if (_deviceListViewModel == null)
			{
				// If the current view model is not a DeviceConnectionViewModel, this stays null
				// and the handler hookup below throws NullReferenceException.
				_deviceListViewModel = (AppRouter.Current.ViewModel as DeviceConnectionViewModel)?.Devices;
			}

			// Removed again in OnDetach. An attach without a matching detach would register the
			// handler twice.
			_deviceListViewModel.CollectionChanged += Model_OnCollectionChanged;

			if (_listAdapter == null)
			{
                // The adapter receives both click callbacks, and each is called with the model
                // index of the tapped card.
                _listAdapter = new DevicesListAdapter(_deviceListViewModel, Context, OnDeviceSettingsClicked, OnConnectToDeviceClicked);
			}
			_listAdapter.RefreshDataSet(false);

			base.OnAttach(context);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.devicesListFragment, container, false);

			if (_listAdapter == null)
			{
                _listAdapter = new DevicesListAdapter(_deviceListViewModel, Context, OnDeviceSettingsClicked, OnConnectToDeviceClicked);
			}

			InitView(view);
			SubscribeHandlers();
			// Must run after InitView, because it sets the span count on _gridManager.
			ChangeOrientation();

			return view;
		}

		/// <summary>
		/// Sets CalculateMaxItemsPerRow columns in grid mode and one column otherwise, so the grid
		/// acts as a plain list. Model_PropertyChanged also calls this when UsingGridView changes.
		/// </summary>
		public void ChangeOrientation()
		{
			if (_deviceListViewModel == null)
			{
				return;
			}

			if (_deviceListViewModel.UsingGridView)
			{
				var maxItemsPerRow = CalculateMaxItemsPerRow();
				_gridManager.SpanCount = maxItemsPerRow;
				_gridManager.RequestLayout();
			}
			else
			{
				_gridManager.SpanCount = 1;
			}
		}

		public override void OnResume()
		{
			// _pinDialog is created in InitView, so this relies on OnCreateView having run.
			if (_pinDialog.IsShowing)
			{
				_pinDialog.RefocusPinField();
			}

			base.OnResume();
		}

		public override void OnDetach()
		{
			_deviceListViewModel.CollectionChanged -= Model_OnCollectionChanged;
			_pullRefresh.Refresh -= OnPullRefresh;
			_deviceListViewModel.PropertyChanged -= Model_PropertyChanged;
			// Clear disposes every Rx subscription but leaves the CompositeDisposable usable for
			// the next SubscribeHandlers.
			_subscriptions.Clear();

			base.OnDetach();
		}

		private void InitView(View view)
		{
			_displayMetrics = Context.Resources.DisplayMetrics;
			_pinDialog = new PinDialog(Activity);

			_pullRefresh = view.FindViewById<SwipeRefreshLayout>(Resource.Id.pullToRefresh);
			_devicesList = view.FindViewById<RecyclerView>(Resource.Id.rvDevicesList);

			_gridManager = new GridLayoutManager(Context, 1);
			_devicesList.SetLayoutManager(_gridManager);
			_devicesList.HasFixedSize = true;

			_devicesList.SetAdapter(_listAdapter);
			_devicesList.SetItemAnimator(new AnimatorNoChange());
			_devicesList.SetOnTouchListener(new RecyclerViewTouchListener(Context));
		}

		private void SubscribeHandlers()
		{
			_pullRefresh.Refresh += OnPullRefresh;

			Factory.DeviceManager
				.IsScanningChanged.Subscribe((msg) =>
				{
					// The post to the UI thread covers events that arrive on another thread. The
					// null check skips the update once the fragment has no activity.
					Activity?.RunOnUiThread(() => _pullRefresh.Refreshing = msg.isScanning);
				})
				.DisposeWith(_subscriptions);

			_deviceListViewModel.OnDeviceStatusChanged
				.Subscribe(data =>
				{
					_listAdapter.RefreshDataSet(false);
				})
				.DisposeWith(_subscriptions);

			// A time-deviation message opens a dialog, and every other message type redraws the
			// list.
			_deviceListViewModel.DeviceUpdateChannel.ObserveOn(Factory.Scheduler.UIThread)
								  .SubscribeOn(Factory.Scheduler.UIThread)
								  .Subscribe(data =>
								  {
									  if (data.Type == DeviceUpdateMessageType.TimeDeviation)
									  {
										  ShowTimeDeviationDialog(data.Device);
									  }
									  else
									  {
										  _listAdapter.RefreshDataSet(false);
									  }
								  })
								  .DisposeWith(_subscriptions);

			// Index updates redraw only the one changed card; see OnDevicePositionUpdate.
			_deviceListViewModel.DeviceIndexUpdated
						          .Subscribe(OnDevicePositionUpdate)
						          .DisposeWith(_subscriptions);

			_deviceListViewModel.PropertyChanged += Model_PropertyChanged;
		}

		/// <summary>
		/// The OK handler captures dialog before it is assigned. Create runs before any click can
		/// happen, so Dismiss reaches the dialog. Because it is not cancelable, only OK closes it.
		/// </summary>
		private void ShowTimeDeviationDialog(DeviceViewModel device)
		{
			Activity.RunOnUiThread(() =>
			{
				AlertDialog dialog = null;

				var builder = new Builder(Context);
				builder.SetTitle(Locale.TimeDeviationTitle)
					   .SetMessage(Locale.TimeDeviationDescription.FormatWith(device?.Name))
					   .SetPositiveButton(Locale.OK.ToUpper(), (s, e) =>
					   {
						   dialog?.Dismiss();

					   })
					   .SetCancelable(false);

				dialog = builder.Create();
				dialog.Show();
			});
		}

		/// <summary>
		/// On success the spinner is left to the IsScanningChanged subscription. On failure it is
		/// stopped here.
		/// </summary>
		private async void OnPullRefresh(object sender, EventArgs eventArgs)
		{
			var success = await _deviceListViewModel.RequestRefresh();

			if (!success)
			{
				Activity.RunOnUiThread(() => 
				{
					_pullRefresh.Refreshing = false;
				});
			}
		}

		private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(_deviceListViewModel.UsingGridView))
			{
				ChangeOrientation();
			}
		}

		/// <summary>
		/// A change to the collection itself redraws with true, while the per-device updates pass
		/// false.
		/// </summary>
		private void Model_OnCollectionChanged(object o, EventArgs eventArgs)
		{
			_listAdapter.RefreshDataSet(true);
		}

		private void OnDevicePositionUpdate((int index, DeviceUpdateMessage data) update)
        {
            Activity?.RunOnUiThread(() => 
            {
                // RecyclerView throws if an item change is notified during a layout pass, so such
                // an update is dropped.
                if(!_devicesList.IsComputingLayout)
                    _listAdapter.NotifyItemChanged(update.index);
            });
        }

		/// <summary>
		/// Each tap adds a new firmware subscription to _subscriptions, and all of them are
		/// disposed only in OnDetach.
		/// </summary>
		private async void OnConnectToDeviceClicked(object sender, int modelIndex)
		{
			DeviceViewModel deviceVm = _deviceListViewModel[modelIndex];

			// The PIN dialog only collects the PIN: the connection unlocks the chosen device with it.
			_pinDialog.UnlockDelegate = deviceVm.IxnemexDevice;

			// Observed on the caller's SynchronizationContext so the alert is built on the UI
			// thread.
			deviceVm.IxnemexDevice.NotifyUnknownFirmwareVersion
				.ObserveOn(SynchronizationContext.Current)
				.Subscribe((notKnown => InitFirmwareMessageAlert(notKnown)))
				.DisposeWith(_subscriptions);
			try
			{
				// An OperationCanceledException from either await is ignored and leaves the device
				// status untouched.
				var pin = await _pinDialog.StartAndWait(false, false);
				await _deviceListViewModel.ConnectToDevice(deviceVm, pin);
			}
			catch (OperationCanceledException) { }
			catch (Exception ex)
			{
				// Any other failure resets the card to disconnected and shows the error.
				deviceVm.Status = ConnectionStatus.Disconnected;
				Factory.Messages.ShowError(ex.Message, 3000);
			}
		}

		/// <summary>
		/// Opens the device settings with the first OverviewViewModel entry preselected, or with no
		/// selection if the list has none.
		/// </summary>
		private void OnDeviceSettingsClicked(object sender, int modelIndex)
		{
			DeviceSettingsViewModel settingsModel = _deviceListViewModel[modelIndex].SettingsModel;
			settingsModel.SelectedDataSource = settingsModel.SettingsList.FirstOrDefault(vm => vm is OverviewViewModel);
			var deviceSettingsViewModel = settingsModel;

			var navItem = new NavItem(1, deviceSettingsViewModel);
			AppRouter.GoTo(navItem, false, Activity);

			// The slide animations are applied only from API level 21 up.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
			{
				Activity.OverridePendingTransition(Resource.Animation.anim_slide_in_end,
												   Resource.Animation.anim_slide_out_start);
			}
		}

		/// <summary>
		/// Converts the width from pixels to dp, then divides by 300 dp. For example, 1080 px at
		/// density 2.625 is about 411 dp, giving 1 column. 2560 px at density 2 is 1280 dp, giving
		/// 4 columns.
		/// </summary>
		private int CalculateMaxItemsPerRow()
		{
			var density = _displayMetrics.Density;
			var itemTotalWidth = _displayMetrics.WidthPixels / density;

			// Narrower than one column this still gives 1 column, the fewest a grid can have.
			return Math.Max(1, (int)(itemTotalWidth / _minItemWidthDp));
		}

		/// <summary>
		/// Acts only for true and only if no firmware alert has been shown yet. The OK button just
		/// closes the dialog.
		/// </summary>
		private void InitFirmwareMessageAlert(bool notKnown)
		{
			if (notKnown && !this._isFwAlertShowing)
			{
				this._isFwAlertShowing = true;
				AlertDialog.Builder builder = new AlertDialog.Builder(this.Activity);
				builder.SetMessage(Locale.TextUnknownFirmware)
					.SetNeutralButton(Locale.OK, (s, ea) => { });

				builder.Show();
			}
		}
	}
}
