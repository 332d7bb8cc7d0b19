/*
 * Shows a device's alarm settings, with an AlarmsViewModel as the model. OnCreateView wires a PIN
 * dialog and an AlarmsSettingsAdapter to the view model. It also subscribes to the adapter's
 * help-text requests, which open a markdown screen. The refresh menu item asks the view model to
 * clear alarms once the PIN dialog finishes. Subscriptions live in one CompositeDisposable that is
 * cleared when the view is destroyed.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Routing;
using teldetor.Services;
using teldetor.ViewModels;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Java.Net;
using CALMENO.Mobile.Services;

namespace teldetor.Droid
{
    public class AlarmDetailsFragment : DeviceDetailsFragment
    {
        PinDialog unlockHandler;
        private AlarmsSettingsAdapter CastedAdapter;
        /// <summary>
        /// Null when SetModel received something other than an AlarmsViewModel; every use below
        /// dereferences it without a check.
        /// </summary>
        private AlarmsViewModel CastedViewModel => this.Model as AlarmsViewModel;
        /// <summary>
        /// Clear is used rather than Dispose, so the same composite can take new subscriptions when
        /// OnCreateView runs again for a recreated view.
        /// </summary>
        CompositeDisposable propertyListeners = new CompositeDisposable();

        public AlarmDetailsFragment()
        {
        }

        public AlarmDetailsFragment(IDeviceSettingsDetailViewModel Model)
        {
            this.SetModel(Model);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)

        {
            var refreshDrawable = ContextCompat.GetDrawable(Activity, Resource.Drawable.ic_refresh_material_24px);
            refreshDrawable.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);

            // A new PIN dialog is made on each view creation, and the view model is handed to it
            // as its unlock delegate.
            unlockHandler = new PinDialog(Activity);
            unlockHandler.UnlockDelegate = this.CastedViewModel;

            // Without this flag Android does not call OnCreateOptionsMenu for this fragment, so
            // the refresh item would never appear.
            this.HasOptionsMenu = true;

            this.CastedAdapter = new AlarmsSettingsAdapter(this.CastedViewModel, this.Activity);                   
            this.Adapter = CastedAdapter;

            propertyListeners.Add(
                CastedAdapter.OpenAlarmHelpText.Subscribe(
                row =>
                {
                    // A tap leads anywhere only when the row has markdown text and a connection is
                    // active; otherwise it is ignored.
                    if (CastedViewModel.HasMarkdownText(Row: row) && CastedViewModel.HasActiveConnection)
                    {
                        var markdownVm= CastedViewModel.GetMarkdownVMForAlarm(Row: row);
                        var link = new NavItem((int)Screens.MarkdownView, markdownVm); 
                        this.AppRouter.GoTo(link, false, Activity);

                        if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
                        {
                            Activity.OverridePendingTransition(Resource.Animation.enter_side_from_right, Resource.Animation.enter_side_out_left);
                        }
                    }
                })
                
                );
            



            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.AlarmRefreshMenu, menu);
            var refreshItem = menu.FindItem(Resource.Id.action_refresh_alarms);
            refreshItem.Icon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);

            // The item is always inflated but stays hidden unless the view model allows resetting
            // alarms.
            refreshItem.SetVisible(CastedViewModel.CanResetAlarms); 

            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)

        {

            if (item.ItemId == Resource.Id.action_refresh_alarms)
            {
                try
                {
                    // OnlyOnRanToCompletion means ClearAlarms runs only after the PIN task
                    // succeeds; a faulted or cancelled PIN task cancels the continuation and
                    // leaves the alarms alone.
                    this.unlockHandler.StartAndWait().ContinueWith(_ =>
                    {
                        return this.CastedViewModel.ClearAlarms();
                    }, TaskContinuationOptions.OnlyOnRanToCompletion);
                }
                catch (System.Exception exc)
                {
                    // The exception is shown to the user as a localized toast on the UI thread,
                    // then logged twice: once with the exception object and once as a plain
                    // message.
                    this.Activity.RunOnUiThread(() =>{
                        this.Factory.Messages.ShowToast($"{teldetor.Services.Localization.Locale.TransferFailedWithError} {exc.Message}");
                    });



                    this.Factory.Loger.LogException("[ClearAlarms ExceptionMessage] " + exc.Message + " \n[ClearAlarms Exception] Exception: ",exc,true);
                    
                    this.Factory.Loger.LogMessage("[ClearAlarms Exception message]", exc.Message); 
                 
              }
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnDestroyView()
        {
            // Disposes every subscription added in OnCreateView, so a recreated view does not
            // leave an old help-text handler running.
            this.propertyListeners.Clear();
            base.OnDestroyView();
        }
    }
}
