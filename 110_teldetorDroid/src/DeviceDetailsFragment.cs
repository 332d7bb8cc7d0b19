/*
 * Base fragment for one device settings page, hosting a RecyclerView with an adapter and touch
 * listener that subclasses set in OnCreate. OnAttach fills in a missing model from the current
 * route, and OnCreateView inflates and wires the list. Subclasses can override the back and
 * right-button hooks to intercept navigation.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using teldetor.ViewModels;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using CC.Utilities;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Domain;

namespace teldetor.Droid
{
    public class DeviceDetailsFragment : ModelEnabledFragment<IDeviceSettingsDetailViewModel>
    {

        LinearLayoutManager layoutManager;
        /// <summary>
        /// Subclasses must set this before OnCreateView, which hands it to the RecyclerView.
        /// </summary>
        public RecyclerView.Adapter Adapter { get; set; }
        protected RecyclerView recyclerView;
        public View.IOnTouchListener RecyclerViewTouchListener { get; set; }
        public bool HasBackButton { get; set; }

        /// <summary>
        /// A page made again by the system (with no arguments) takes its model from the device
        /// settings route: the pager's tag of the page ends with its position, which is the page's
        /// index in SettingsList.
        /// </summary>
        public override void OnAttach(Context context)
        {
            if (Model == null && Tag != null)
            {
                // Example: a tag ending in ":2" picks SettingsList[2]. If the route's model is not
                // a DeviceSettingsViewModel, Model stays null. A non-numeric suffix makes
                // int.Parse throw.
                Model = (AppRouter.Current?.ViewModel as DeviceSettingsViewModel)?.SettingsList[int.Parse(Tag.Substring(Tag.LastIndexOf(':') + 1))];
            }
            base.OnAttach(context);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.Fragment_recyclerview, container, false);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);

            var lp = (ViewGroup.MarginLayoutParams)recyclerView.LayoutParameters;
            // Alarm pages get a top margin of 30 pixels; all other pages get none.
            lp.TopMargin = Model is AlarmsViewModel ? 30 : 0;
            recyclerView.LayoutParameters = lp;

            layoutManager = new LinearLayoutManager(this.Context);
            // The touch listener is optional, and the list works without it.
            if (this.RecyclerViewTouchListener.IsNotNull())
            {
                recyclerView.SetOnTouchListener(this.RecyclerViewTouchListener);
            }
            recyclerView.SetLayoutManager(layoutManager);
            recyclerView.SetAdapter(Adapter);

            return view;
        }

        /// <summary>
        /// Lets the owner release adapter listeners; adapters that lack IAdapterListenersDisposable
        /// are left alone.
        /// </summary>
        public void DisposeFragment()
        {
            if (Adapter is IAdapterListenersDisposable disposableAdapter)
            {
                disposableAdapter.DisposeListeners();
            }
        }

        /// <summary>
        /// Default false leaves the back press to the caller; subclasses return true to consume it.
        /// </summary>
        public virtual bool OnBackPressed()
        {
            return false;
        }

        /// <summary>
        /// Default right-button handler completes immediately with no action.
        /// </summary>
        public virtual Task OnRightButtonClicked(IMenuItem item)
        {
            return Task.FromResult(true);
        }

    }
}
