/*
 * Backs a RecyclerView list of products whose rows are drawn according to each product's
 * activation state (not activated, activating, activated). The adapter listens to the view model:
 * bursts of collection changes trigger a throttled full refresh, and single-product updates
 * refresh just that row. Row buttons carry their position in the view's Tag. Delete and sync
 * actions go through one shared StyledDialog; the adapter is its delegate, so Submit reads back
 * the dialog's event id and tag to decide what to do. Edit taps are published as positions on
 * OnEditProductClicked. DisposeAdapter must be called to drop the view model subscriptions.
 */
using Android.Views;
using Android.Widget;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using teldetor.Domain;
using teldetor.Domain.Exceptions;
using teldetor.Droid.Services;
using teldetor.Droid.Services.Routing;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using static Android.Support.V7.Widget.RecyclerView;

namespace teldetor.Droid
{
    public class ActivatedProductsAdapter : Adapter, IDialogDelegate
    {
        /// <summary>
        /// Event ids passed to dialog.Show and read back from dialog.EventId in Submit, so one
        /// dialog can serve both the delete and the login confirmation.
        /// </summary>
        private const string DELETE_PRODUCT_EVENT = "DeleteProduct";
        private const string LOGIN_EVENT = "Login";

        private IServiceFactory Factory => FactoryFacade.Factory;
        private ActivatedProductsViewModel Model;
        private Android.Content.Context context;
        private StyledDialog dialog;
        private Android.App.Activity activity => context as Android.App.Activity;
        private XRouter AppRouter => Injector.Container.Resolve<XRouter>();

        /// <summary>
        /// Emits the row position whose edit icon was tapped; subscribers decide what editing
        /// means.
        /// </summary>
        public IObservable<int> OnEditProductClicked => onEditProductClicked;
        private Subject<int> onEditProductClicked = new Subject<int>();

        /// <summary>
        /// Holds both view model subscriptions made in the constructor; they live until
        /// DisposeAdapter is called.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();
        public ActivatedProductsAdapter(Android.Content.Context context, ActivatedProductsViewModel Model)
        {
            this.Model = Model;
            this.context = context;

            dialog = new StyledDialog(activity)
            {
                DialogDelegate = this
            };

            // Throttle waits for 300 ms of quiet, so e.g. three adds 100 ms apart cause one
            // refresh 300 ms after the last add instead of three.
            disposables.Add(
                Observable.FromEventPattern<System.Collections.Specialized.NotifyCollectionChangedEventHandler, System.Collections.Specialized.NotifyCollectionChangedEventArgs>
                (
                    h => Model.Products.CollectionChanged += h,
                    h => Model.Products.CollectionChanged -= h
                )
                .Throttle(TimeSpan.FromMilliseconds(300))
                .Subscribe(args =>
                {
                    // Throttle delivers on a timer thread, so the refresh must be marshalled to
                    // the UI thread.
                    activity.RunOnUiThread(NotifyDataSetChanged);
                })
            );

            // ProductUpdated yields a row index, and only that row is rebound instead of the whole
            // list.
            disposables.Add(
                Model.ProductUpdated
                .Subscribe(productPosition =>
                {
                    activity.RunOnUiThread(() =>
                    {
                        NotifyItemChanged(productPosition);
                    });
                })
            );
        }

        public override int ItemCount => Model.ItemsCount;

        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            // The position is handed to the cell setter; the click handlers below turn the clicked
            // view's Tag back into this same index.
            var product = Model.Products[position];
            var productVh = holder as ProductItemViewHolder;
            var isExpanded = Model.IsExpanded(position);

            // A state outside these three leaves the recycled holder showing whatever it was last
            // bound to.
            switch (product.State)
            {
                case ProductActivationState.NotActivated:
                    productVh.SetNotActivatedCell(position, product, isExpanded);

                    break;
                case ProductActivationState.Activating:
                    productVh.SetActivatingCell(position, product, isExpanded);

                    break;
                case ProductActivationState.Activated:
                    productVh.SetActivatedCell(position, product, isExpanded);

                    break;
            }
        }

        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(activity)
                    .Inflate(Resource.Layout.item_product_activated, parent, false);

            var vh = new ProductItemViewHolder(itemView, context);
            vh.IvToggle.Click += delegate (object sender, EventArgs e) {
                // Tag is converted to the row index that was stored when the row was bound.
                var position = Convert.ToInt32((sender as ImageView).Tag);
                Model.ToggleExpansion(position);

                NotifyDataSetChanged();
            };

            vh.IvDeleteCompressor.Click += delegate (object sender, EventArgs e) {
                var position = Convert.ToInt32((sender as ImageView).Tag);
                var product = Model.Products[position];

                // Only the wording and colour differ: a not-activated product is offered for
                // deletion and an activated one for clearing. Both use the same event id, so
                // Submit calls DeleteProduct in either case.
                if (product.State != ProductActivationState.Activated)
                {
                    // The position string becomes the dialog tag and is parsed back in Submit.
                    dialog.Show(DELETE_PRODUCT_EVENT, position.ToString(), $"{Locale.Delete}?", Locale.DeleteNotActivatedCompressor, Locale.Cancel, Locale.Delete, true, false, Factory.Config.Theme.alarms_fault, Factory.Config.Theme.login_box_text);
                }
                else
                {
                    dialog.Show(DELETE_PRODUCT_EVENT, position.ToString(), $"{Locale.Clear}?", Locale.ClearActivatedCompressor, Locale.Cancel, Locale.Clear, true, false, Factory.Config.Theme.navbar_text, Factory.Config.Theme.login_box_text);
                }
            };

            // Only NotLoggedInException is handled here; it turns the failed activation into a
            // login prompt that, when accepted, reaches the LOGIN_EVENT branch of Submit.
            vh.TvSynchronize.Click += async delegate (object sender, EventArgs e) {

                var position = Convert.ToInt32((sender as TextView).Tag);
                try
                {
                    await Model.ActivateProduct(Model.Products[position]);
                }
                catch (NotLoggedInException)
                {
                    dialog.Show(LOGIN_EVENT, (sender as TextView).Tag.ToString(), "", Locale.LoginRequired, Locale.Later, Locale.Login, true, false, Factory.Config.Theme.navbar_text, "#000000");
                }
            };

            vh.IvEditCompressor.Click += delegate (object sender, EventArgs e) {
                var position = Convert.ToInt32((sender as ImageView).Tag);
                onEditProductClicked.OnNext(position);
            };

            return vh;
        }

        public Task Cancel()
        {
            // Declining either dialog needs no action, so an already completed task is returned.
            return Task.FromResult(true);
        }

        public async Task Submit()
        {
            // Parsed for every event, although only the delete branch uses it.
            var position = Convert.ToInt32(dialog.Tag);

            switch (dialog.EventId)
            {
                case DELETE_PRODUCT_EVENT:
                    await Model.DeleteProduct(Model.Products[position]);

                    break;
                case LOGIN_EVENT:
                    // When the service is unreachable no login is attempted; only the error
                    // message is shown.
                    if (Factory.Reachability.IsServiceReachable)
                    {
                        try
                        {
                            await Model.Login();
                        }
                        catch (Exception ex) when (ex is TaskCanceledException || ex is OperationCanceledException)
                        {
                            System.Console.WriteLine("User has closed the browser");
                        }
                        catch (Exception ex)
                        {
                            Factory.Loger.LogException("LOGIN_ERROR", ex);
                        }
                    }
                    else
                    {
                        Factory.Messages.ShowError(Locale.NoInternetConnection);
                    }


                    break;
            }
        }

        public void DisposeAdapter()
        {
            // Unsubscribes from the collection and ProductUpdated streams.
            disposables.Dispose();
        }
    }
}
