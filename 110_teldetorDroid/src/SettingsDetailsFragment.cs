/*
 * Base fragment for a settings detail page that shows its assigned adapter in a vertical
 * RecyclerView and offers virtual hooks for disposal, back presses and the done action.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    using ViewModels;
    public class SettingsDetailsFragment : ModelEnabledFragment<BaseMenuAppSettingsViewModel>
    {
        protected RecyclerView listView;
        protected LinearLayoutManager layoutManager;
        /// <summary>
        /// Must be set before the view is created, because OnCreateView hands it to the list at
        /// that point.
        /// </summary>
        public RecyclerView.Adapter Adapter { get; set; }
        public Activity activity { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(teldetor.Droid.Resource.Layout.SettingsDetailsLayout, container, false);
            this.layoutManager = new LinearLayoutManager(this.Context);
            this.listView = view.FindViewById<RecyclerView>(teldetor.Droid.Resource.Id.recyclerViewSettingsDetails);
            this.listView.SetLayoutManager(this.layoutManager);
            this.listView.SetAdapter(this.Adapter);

            return view;
        }

        public virtual void DisposeFragment() { }
        /// <summary>
        /// By default this returns false, meaning the back press is not handled here.
        /// </summary>
        public virtual bool OnBackPressed()
        { return false;  }

        /// <summary>
        /// By default this completes at once, with nothing to save.
        /// </summary>
        public virtual Task OnDoneClick()
        {
            return Task.FromResult(true);
        }
    }
}
