/*
 * RecyclerView adapter for the dashboard's side-menu drawer, backed by a side-menu view model
 * resolved from the injector container. Entries that are user-image view models get the user row
 * layout with the current user's name; all others get a normal row with their title. Row clicks
 * from either kind go to the single ItemSelected handler passed to the constructor, and each
 * holder receives its position through SetTag on every bind.
 */
using Android.Support.V7.Widget;
using Android.Content;
using Android.Views;
using Android.App;
using teldetor.ViewModels;
using CALMENO.Infrastructure;
using System;
using System.Reactive.Disposables;
using teldetor.Services.Reactive;
using teldetor.Services;
using CC.OAuth.Authentication;
using CALMENO.Mobile.Services;
using teldetor.ViewModels.Login;
using Ixnemex.ProductSupport.ViewModel;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid
{
    public class DashboardDrawerAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// View type codes returned by GetItemViewType and switched on in OnCreateViewHolder; the
        /// two must stay in step.
        /// </summary>
        private const int USER_IMAGE_ITEM = 0;
        private const int NORMAL_ITEM = 1;

        BESTDashboardSideMenuViewModel model;
        Context context;
        IServiceFactory factory;
        EventHandler ItemSelected;

        Activity activity;

        CompositeDisposable disposables = new CompositeDisposable();

        public DashboardDrawerAdapter(Context context, IServiceFactory factory, EventHandler ItemSelected)
        {
            this.ItemSelected = ItemSelected;
            this.factory = factory;
            this.context = context;
            this.activity = context as Activity;
            // The model is taken from the container, not from the caller, so the adapter shows
            // whatever side-menu instance the container hands out.
            model = Injector.Container.Resolve<BESTDashboardSideMenuViewModel>();
            var userImageModel = Injector.Container.Resolve<LoginViewModel>();
        }

        public override int GetItemViewType(int position)
        {
            if (model[position] is UserImageViewModel)
            {
                return USER_IMAGE_ITEM;
            }
            else
            {
                return NORMAL_ITEM;
            }
        }

        public override int ItemCount => model.Count;

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var iconId = model.GetIconId(position);
            // Uses the same type test as GetItemViewType, so the holder created for this position
            // is of the type the as-cast expects.
            if (this.model[position] is UserImageViewModel)
            {
                var userHolder = holder as DrawerUserItemViewHolder;
                userHolder.SetData(iconId, factory.Users.CurrentUserName);
                userHolder.SetTag(position);
            }
            else
            {
                var itemHolder = holder as DrawerItemViewHolder;
                itemHolder.SetData(iconId, model[position].Title);
                itemHolder.SetColors(true);
                itemHolder.SetTag(position);
            }
        }

        void OnListItemClick(object sender, EventArgs e)
        {
            // Forwards the clicked row view as sender to the handler given at construction;
            // nothing happens if that handler was null.
            this.ItemSelected?.Invoke(sender, e);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder holder = null;

            switch (viewType)
            {
                case USER_IMAGE_ITEM:

                    var userView = LayoutInflater.From(context).Inflate(Resource.Layout.item_drawer_user_image, parent, false);
                    holder = new DrawerUserItemViewHolder(userView, this.context);

                    var userHolder = holder as DrawerUserItemViewHolder;

                    // The click handler is attached once when the holder is created, not on bind,
                    // so recycled holders never collect duplicate handlers; the current position
                    // reaches them through SetTag during binding.
                    userHolder.LlDrawerUserImageRoot.Click += OnListItemClick;

                    break;

                case NORMAL_ITEM:

                    var rootView = LayoutInflater.From(context).Inflate(Resource.Layout.item_drawer, parent, false);
                    holder = new DrawerItemViewHolder(rootView, this.context);

                    var itemHolder = holder as DrawerItemViewHolder;

                    itemHolder.LlDrawerItemRoot.Click += OnListItemClick;
                    
                    break;
            }
            // A view type other than the two constants returns a null holder.
            return holder;
        }
    }

}
