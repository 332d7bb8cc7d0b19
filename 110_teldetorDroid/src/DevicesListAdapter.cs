/*
 * Feeds the device list to a RecyclerView and chooses a card layout and view holder class for each
 * device from its connection state. Click handlers are attached once, when a holder is created,
 * and find their device at click time from the list position that OnBindViewHolder stores in each
 * view's Tag. Actions go out either through the two EventHandler callbacks given to the
 * constructor or straight to DeviceListViewModel. The adapter is also the dialog delegate for
 * confirming a datalog cancel: the button handler remembers the position and shows the dialog, and
 * Submit cancels that device's download.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class DevicesListAdapter : RecyclerView.Adapter, IDialogDelegate
    {
        /// <summary>
        /// When RefreshDataSet is called with clear set to true, this set is cleared, which
        /// disposes its entries.
        /// </summary>
        readonly CompositeDisposable _subscribers = new CompositeDisposable();

        readonly DeviceListViewModel _deviceListViewModel;

        /// <summary>
        /// Replaced by the RecyclerView's context in OnCreateViewHolder. Activity, the dialog and
        /// the window flag changes need it to be an Activity.
        /// </summary>
        Context Context;

        Activity Activity => Context as Activity;
        public override int ItemCount => _deviceListViewModel.Count;

        StyledDialog _dialog;
        /// <summary>
        /// Holds the position of the device whose datalog cancel is waiting for confirmation, as
        /// the string taken from the view's Tag. A new tap overwrites it before Submit reads it.
        /// </summary>
        string _cancelDatalogPosition;

        /// <summary>
        /// Both callbacks receive the sender view and the list position of the device.
        /// </summary>
        public EventHandler<int> StartDetailsActivity;
        public EventHandler<int> ConnectToDevice;

        public DevicesListAdapter(DeviceListViewModel model, Context context, EventHandler<int> startDetailsActivity, EventHandler<int> connectToDevice)
        {
            _deviceListViewModel = model;
            Context = context;

            StartDetailsActivity = startDetailsActivity;
            ConnectToDevice = connectToDevice;
        }

        /// <summary>
        /// Este mÈtodo es llamado por el Recicler View para saber que ViewHolder se debe llamar
        /// </summary>
        /// <param name="position">PosiciÛn que ser· dibujada</param>
        public override int GetItemViewType(int position)
        {
            var viewModel = _deviceListViewModel[position];
            // The reconnecting flags take priority over Status, so a device whose Status is
            // Connected but has IsReconnecting set still gets the reconnecting card.
            if (viewModel.IsReconnecting || viewModel.IsReconnectingFailed)
            {
                return (int)ItemStatus.RECONNECTING_ITEM;
            }

            // Each status gets its own view type even when two share a layout and holder class,
            // because the click behaviour is fixed when the holder is created. Connected and
            // BadConnection both use the connected layout, but their main button disconnects in
            // one and reconnects in the other.
            switch (viewModel.Status)
            {
                case ConnectionStatus.Disconnected: return (int)ItemStatus.DISCONNECTED_ITEM;
                case ConnectionStatus.Connected: return (int)ItemStatus.CONNECTED_ITEM;
                case ConnectionStatus.Connecting: return (int)ItemStatus.CONNECTING_ITEM;
                case ConnectionStatus.Synchronizing: return (int)ItemStatus.SYNCHRONIZING_ITEM;
                case ConnectionStatus.BadConnection: return (int)ItemStatus.CORRUPTED_CONNECTION_ITEM;
                case ConnectionStatus.Unsupported: return (int)ItemStatus.UNSUPPORTED_DEVICE_ITEM;
                case ConnectionStatus.Unlocking: return (int)ItemStatus.UNLOCKING_ITEM;
                case ConnectionStatus.UnlockingFailed: return (int)ItemStatus.UNLOCKING_FAILED_ITEM;
                case ConnectionStatus.ConnectionFailed: return (int)ItemStatus.CONNECTION_FAILED_ITEM;
                case ConnectionStatus.Reconnecting: return (int)ItemStatus.RECONNECTING_ITEM;
            }
            // Statuses not listed fall back to the base view type.
            return base.GetItemViewType(position);
        }

        /// <summary>
        /// Crea una instancia del ViewHolder y lo retorna. Este mÈtodo es llamado por el Recicler View
        /// </summary>
        /// <param name="parent">Vista contenedora</param>
        /// <param name="viewType">Tipo de item</param>
        /// <returns>DeviceItemHolder</returns>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            Context = parent.Context;
            var viewStatus = (ItemStatus)viewType;
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewStatus)
            {
                case ItemStatus.DISCONNECTED_ITEM:
                    var viewForDisconnected = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_disconnected, parent, false);
                    var vhDisconnected = new DeviceDisconnectedItemViewHolder(viewForDisconnected, Context);
                    vhDisconnected.CvDeviceDisconnectedButton.Click += (object sender, EventArgs args) =>
                    {
                        var parentView = sender as View;
                        // The Tag was set by SetPosition on the last bind, so it names the device
                        // shown now, not the one shown when the handler was attached.
                        var position = (int)parentView?.Tag;
                        ConnectToDevice?.Invoke(sender, position);
                    };
                    viewHolder = vhDisconnected;
                    break;
                case ItemStatus.CONNECTING_ITEM:
                case ItemStatus.SYNCHRONIZING_ITEM:
                    var viewForConnecting = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_connecting, parent, false);
                    var vhConnecting = new DeviceConnectingItemViewHolder(viewForConnecting, Context);
                    vhConnecting.CvDeviceConnectingButton.Click += async (object sender, EventArgs args) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag;
                        // Tapping the button while connecting or synchronizing disconnects that
                        // device, and the handler awaits the view model call.
                        await _deviceListViewModel.DisconnectFromDevice(_deviceListViewModel[position]);
                    };
                    viewHolder = vhConnecting;
                    break;
                case ItemStatus.CONNECTED_ITEM:
                    var viewForConnected = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_connected, parent, false);
                    var vhConnected = new DeviceConnectedItemViewHolder(viewForConnected, Context);

                    vhConnected.CvDeviceConnectedButton.Click += async (object sender, EventArgs args) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag;
                        await _deviceListViewModel.DisconnectFromDevice(_deviceListViewModel[position]);
                    };

                    // The grid raises ItemClick, and the grid's own Tag holds the card's position.
                    // Status is checked at click time, so no details screen opens for a device
                    // whose connection went bad after binding.
                    vhConnected.GvDeviceConnectedData.ItemClick += (object sender,
                        AdapterView.ItemClickEventArgs e) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag;

                        if (_deviceListViewModel[position].Status != ConnectionStatus.BadConnection)
                        {
                            StartDetailsActivity?.Invoke(sender, position);
                        }
                    };

                    vhConnected.BtnDeviceConnectedCancelDatalog.Click += (object sender, EventArgs args) =>
                    {
                        // A new dialog is made for each tap with this adapter as its delegate, and
                        // the user's answer comes back later through Cancel or Submit.
                        _dialog = new StyledDialog(Activity) { DialogDelegate = this };
                        _cancelDatalogPosition = (sender as View)?.Tag.ToString();
                        Activity.RunOnUiThread(() =>
                        {
                            _dialog.Show(_cancelDatalogPosition, Locale.Confirm, Locale.ConfirmDownloadingDatalogCancelation, Locale.Cancel, Locale.OK, true);
                        });
                    };

                    vhConnected.CvDeviceConnectedDetailsButton.Click += (object sender, EventArgs ea) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag;
                        StartDetailsActivity?.Invoke(sender, position);
                    };

                    viewHolder = vhConnected;
                    break;
                case ItemStatus.CORRUPTED_CONNECTION_ITEM:
                    // Uses the connected layout, which DeviceConnectedItemViewHolder gives the
                    // bad-connection look. Here the main button reconnects instead of
                    // disconnecting.
                    var viewForLostConnection = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_connected, parent, false);
                    var vhConnection = new DeviceConnectedItemViewHolder(viewForLostConnection, Context);
                    vhConnection.CvDeviceConnectedButton.Click += (object sender, EventArgs args) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag; 
                        ConnectToDevice?.Invoke(sender, position);
                    };
                    viewHolder = vhConnection;
                    break;
                case ItemStatus.UNLOCKING_ITEM:
                case ItemStatus.CONNECTION_FAILED_ITEM:
                case ItemStatus.UNLOCKING_FAILED_ITEM:
                case ItemStatus.UNSUPPORTED_DEVICE_ITEM:
                    // The unlocking, failure and unsupported states share the disconnected layout,
                    // and a tap is ignored while the device is still unlocking.
                    var viewForAlert = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_disconnected, parent, false);
                    var vhAlert = new DeviceDisconnectedItemViewHolder(viewForAlert, Context);
                    vhAlert.CvDeviceDisconnectedButton.Click += (object sender, EventArgs args) =>
                    {
                        var parentView = sender as View;
                        var position = (int)parentView?.Tag;
                        if (_deviceListViewModel[position].Status != ConnectionStatus.Unlocking)
                        {
                            ConnectToDevice?.Invoke(sender, position);
                        }
                    };
                    viewHolder = vhAlert;
                    break;
                case ItemStatus.RECONNECTING_ITEM:
                    var viewForReconnecting = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.fragment_device_card_reconnecting, parent, false);
                    // Reconnecting cards get no click handlers.
                    viewHolder = new DeviceReconnectingItemViewHolder(viewForReconnecting, Context);
                    break;
            }

            return viewHolder;
        }

        /// <summary>
        /// Este mÈtodo es llamado por el Recicler View para dibujar los valores en cada item
        /// </summary>
        /// <param name="viewHolder">Item que se va a dibujar</param>
        /// <param name="position">PosiciÛn que ser· dibujada</param>
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var deviceViewModel = _deviceListViewModel[position];
            if (viewHolder is BaseDeviceItemViewHolder vh)
            {
                // Holders that are not a BaseDeviceItemViewHolder are left unbound.
                vh.SetViewModel(deviceViewModel);
                // Este mÈtodo siempre se llama ante un NotifyDataSetChanged, asÌ que se aprovecha para enviarle 
                // la informaciÛn del position al itemViewHolder y asÌ poder identificar a quÈ device le pertenece.
                vh.SetPosition(position);
            }
        }

        public void RefreshDataSet(bool clear = false)
        {
            // Posted to the UI thread so callers can start a refresh from any thread. With clear
            // set, the held subscriptions are disposed before every visible holder is rebound.
            Activity.RunOnUiThread(() =>
            {
                if (clear)
                {
                    _subscribers.Clear();
                }
                NotifyDataSetChanged();
            });
        }

        public async Task Cancel()
        {
            // Dismissing the dialog cancels nothing, so the transfer carries on.
            await Task.FromResult(true);
        }

        public async Task Submit()
        {
            // The stored Tag string is turned back into an int to find the device. Its transfer is
            // then cancelled and the keep-screen-on flag dropped, as SetViewModel does on a bad
            // connection.
            _deviceListViewModel[Convert.ToInt32(_cancelDatalogPosition)].CancelDatalogDownload();
            Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
            await Task.FromResult(true);
        }
    }
}
