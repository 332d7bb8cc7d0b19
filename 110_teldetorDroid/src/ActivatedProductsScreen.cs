/*
 * Shows the activated products in a RecyclerView grid and lets the user add a new product or
 * reopen an existing one in the activation wizard. OnCreateActivity runs Init, which sizes the
 * grid and builds the adapter from the view model, and then Subscribe, which needs that adapter
 * and wires the Rx streams and the add-product card. Changes to Model.Products redraw the whole
 * adapter, and each value from the delete-button visibility stream rebuilds the options menu.
 * Adding and editing both go to the activation wizard route with a newly resolved wizard view
 * model. The confirm menu item opens the help route, and Submit, called through the dialog
 * delegate, deletes every product.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CC.Utilities;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;
using System.Collections.Specialized;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Xamarin.Essentials;
using Locale = teldetor.Services.Localization.Locale;

namespace teldetor.Droid
{
    /// <summary>
    /// Listing Orientation and ScreenSize keeps the activity alive on rotation, so
    /// OnConfigurationChanged must recompute the grid itself.
    /// </summary>
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ActivatedProductsScreen : BaseAppCompatActivity<ActivatedProductsViewModel>, IDialogDelegate
    {
        private TextView TvAddProduct;
        private CardView CvAddProduct;
        private RecyclerView RecyclerView;
        private GridLayoutManager layoutManager;
        /// <summary>
        /// Holds every Rx subscription made in Subscribe; OnDestroy disposes them together.
        /// </summary>
        private CompositeDisposable _disposables;
        /// <summary>
        /// Smallest width in dp that one grid column may take on a tablet.
        /// </summary>
        private const int MIN_ITEM_WIDTH_DP = 300;

        private ActivatedProductsAdapter adapter;

        /// <summary>
        /// Read from resources on every access, so each call sees the current resource
        /// configuration.
        /// </summary>
        private bool IS_TABLET => Resources.GetBoolean(Resource.Boolean.IS_TABLET);

        protected override int LayoutId => Resource.Layout.activatedProductSupport;

        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);
            Init();
            Subscribe();
            ShowBackButton();
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
        }

        private void Init()
        {
            Title = Locale.ProductActivation.ToUpper();
            int rowCount = CalculateGridRowsForScreen();
            layoutManager = new GridLayoutManager(this, rowCount);
            // The data is prepared before the adapter is built, because the adapter takes the view
            // model when it is constructed.
            Model.PrepareData();
            adapter = new ActivatedProductsAdapter(this, Model);

            RecyclerView = FindViewById<RecyclerView>(Resource.Id.rvActivatedProducts);
            RecyclerView.SetLayoutManager(layoutManager);
            RecyclerView.SetAdapter(adapter);
        }

        /// <summary>
        /// The result becomes the grid's span count. Phones always get 1. On a tablet the screen
        /// width is converted to dp and divided by 300 with truncation: 1280 px at density 2 gives
        /// 640 dp, and 640 / 300 gives 2.
        /// </summary>
        private int CalculateGridRowsForScreen()
        {
            int rows = 1;
            if (IS_TABLET)
            {
                var displayMetrics = Resources.DisplayMetrics;

                float dpCount = displayMetrics.Density;
                float screenWidthDp = displayMetrics.WidthPixels / dpCount;

                rows = (int)(screenWidthDp / MIN_ITEM_WIDTH_DP);
            }

            return rows;
        }

        private void Subscribe()
        {
            _disposables = new CompositeDisposable();

            // FromEventPattern attaches the handler when subscribed and detaches it on dispose.
            // ObserveOn uses the synchronization context current when Subscribe runs, so the
            // adapter refresh is posted back to that thread.
            _disposables.Add(Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                                            h => Model.Products.CollectionChanged += h,
                                            h => Model.Products.CollectionChanged -= h
                                            )
                                        .ObserveOn(SynchronizationContext.Current)
                                        .Subscribe((args) => adapter.NotifyDataSetChanged())
                               );

            // The visibility value is ignored; invalidating makes Android call OnCreateOptionsMenu
            // again.
            _disposables.Add(Model.DeleteProductsButtonVisibility
                                    .ObserveOn(SynchronizationContext.Current)
                                    .Subscribe((visible) => InvalidateOptionsMenu()));

            TvAddProduct = FindViewById<TextView>(Resource.Id.tvAddProduct);
            TvAddProduct.Text = Locale.AddProduct.ToUpper();
            CvAddProduct = FindViewById<CardView>(Resource.Id.cvAddProduct);
            CvAddProduct.Click += OnAddProductClicked;

            // The position is an index into Model.Products.
            _disposables.Add(adapter.OnEditProductClicked.Subscribe((productPosition) =>
                                                      {
                                                          ProductActivationWizardViewModel wizardVm = Resolve<ProductActivationWizardViewModel>();
                                                          wizardVm.Data = Model.Products[productPosition];
                                                          // The edited product is marked PendingAdd, and the
                                                          // wizard opens at the system information step
                                                          // instead of its first step.
                                                          wizardVm.Data.State = ProductActivationState.PendingAdd;
                                                          wizardVm.ActivateStep(Constants.SYSTEM_INFORMATION_INDEX);
                                                          var navItem = new CALMENO.Mobile.Routing.NavItem(RoutesFacades.WIZARD_ACTIVATION_PRODUCT,
                                                                                                    wizardVm);
                                                          AppRouter.GoTo(navItem, false, this);
                                                      })
                                                  );
        }

        /// <summary>
        /// Span count, layout and adapter are refreshed here because the activity is not recreated
        /// when the width changes.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            int rowCount = CalculateGridRowsForScreen();
            layoutManager.SpanCount = rowCount;
            layoutManager.RequestLayout();
            adapter.NotifyDataSetChanged();
            base.OnConfigurationChanged(newConfig);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.confirmation_menu, menu);
            var item = menu.FindItem(Resource.Id.menu_confirm);
            // The confirm icon is tinted with the theme's navbar icon colour string.
            item.Icon.SetTint(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Only the confirm item is handled here; every item, including this one, still goes to
            // the base handler.
            if (item.ItemId == Resource.Id.menu_confirm)
            {
                var goTo = new CALMENO.Mobile.Routing.NavItem(RoutesFacades.HELP_ACTIVATION_PRODUCT);
                AppRouter.GoTo(goTo, false, this);
            }

            return base.OnOptionsItemSelected(item);
        }

        private void OnAddProductClicked(object sender, EventArgs eventArgs)
        {
            ProductActivationWizardViewModel wizardVm = Resolve<ProductActivationWizardViewModel>();
            var navItem = new CALMENO.Mobile.Routing.NavItem(RoutesFacades.WIZARD_ACTIVATION_PRODUCT, wizardVm);
            AppRouter.GoTo(navItem, false, this);
        }

        /// <summary>
        /// Ends the collection and visibility subscriptions and the edit-click subscription.
        /// </summary>
        protected override void OnDestroy()
        {
            _disposables.Dispose();
            base.OnDestroy();
        }

        /// <summary>
        /// Cancel leaves the products unchanged and returns a task that has already completed.
        /// </summary>
        public System.Threading.Tasks.Task Cancel()
        {
            return System.Threading.Tasks.Task.FromResult(true);
        }

        public System.Threading.Tasks.Task Submit()
        {
            // Submit deletes all products synchronously and then returns a completed task.
            Model.DeleteAll();
            return System.Threading.Tasks.Task.FromResult(true);
        }
    }
}
