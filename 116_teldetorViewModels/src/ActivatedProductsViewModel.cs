/*
 * Backs the activated-products screen by loading stored product activations into a bound
 * collection, newest first. When the user is logged in and the service is reachable, it also adds
 * the latest server job status to each product. Changes announced by the product activation
 * service either trigger a full reload (a null product) or are forwarded as a row index through
 * ProductUpdated. Any change to Products rebuilds RowsExpansionStates, so the two lists stay
 * index-aligned. Activation validates compressor QR codes before submitting, and the delete,
 * delete-all and login calls report their outcome through message or toast services.
 */
using System;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CC.OAuth.Authentication;
using CALMENO.Mobile.Services;
using teldetor.Domain;
using teldetor.Domain.Exceptions;
using teldetor.Data;
using teldetor.Services;
using teldetor.Services.Localization;
using System.Threading;
using System.Linq;

namespace teldetor.ViewModels
{
    public class ActivatedProductsViewModel : BaseMenuAppSettingsViewModel
    {
        #region Private fields.
        readonly IOAuthService _authService;
        readonly IEndpointProvider _endpointProvider;
        readonly IUsersService _usersService;
        readonly IMessages _messages;
        readonly CompositeDisposable _disposables;
        CancellationTokenSource _validatorCancelationSource;
        /// <summary>
        /// Guards PrepareData against overlapping runs; a call made while a load is in progress
        /// returns at once without reloading.
        /// </summary>
        bool _isBusyPreparingData { get; set; } = false;
        readonly Subject<bool> _operationFinished = new Subject<bool>();
        #endregion

        #region Bound properties.
        public IObservable<bool> OperationFinished => _operationFinished;
        /// <summary>
        /// Holds one flag per entry of Products at the same index, and is rebuilt with every entry
        /// true whenever Products changes.
        /// </summary>
        public ObservableCollection<bool> RowsExpansionStates { get; set; } = new ObservableCollection<bool>();
        public ObservableCollection<ProductActivationEntity> Products { get; private set; } = new ObservableCollection<ProductActivationEntity>();

        public override string Title => Locale.ProductActivation;
        public override bool HasView => true;
        public override Screens Screen => Screens.ActivatedProducts;

        public override int ItemsCount => Products.Count;

        public bool IsEmptyProductsList => ItemsCount == 0;

        /// <summary>
        /// A BehaviorSubject lets a view that subscribes late still receive the current visibility;
        /// it starts hidden and is set after each successful load.
        /// </summary>
        readonly BehaviorSubject<bool> _deleteProductsButtonVisibility = new BehaviorSubject<bool>(false);
        public IObservable<bool> DeleteProductsButtonVisibility => _deleteProductsButtonVisibility;

        Subject<int> _productUpdated { get; set; } = new Subject<int>();

        public IObservable<bool> AwaitingCoordinates => Factory.Location.AwaitingCoordinates;

        public IObservable<int> ProductUpdated => _productUpdated;

        /// <summary>
        /// Returns false while no states exist; otherwise row must be below
        /// RowsExpansionStates.Count or the indexer throws.
        /// </summary>
        public bool IsExpanded(int row)
        {
            return RowsExpansionStates.Any() && RowsExpansionStates[row];
        }

        public void ToggleExpansion(int row)
        {
            RowsExpansionStates[row] = !RowsExpansionStates[row];
        }
        #endregion

        public ActivatedProductsViewModel(
            IServiceFactory factory,
            IOAuthService authService,
            IEndpointProvider endpointProvider,
            IUsersService usersService,
            IMessages messages) : base(factory)
        {
            _authService = authService;
            _endpointProvider = endpointProvider;
            _usersService = usersService;
            _messages = messages;
            Id = "ProductActivation";
            IconId = "PRODUCT_ACTIVATION_ICON_ID";
            ScreenModel = this;
            _disposables = new CompositeDisposable();
            _validatorCancelationSource = new CancellationTokenSource();

            // Throttle delivers only the last change of a burst, once 300 ms pass without a new
            // one; ObserveOn moves handling to the UI thread because Products is bound to the
            // view.
            _disposables.Add(
                Factory.ProductActivation.ProductChanged
                    .Throttle(TimeSpan.FromMilliseconds(300))
                    .ObserveOn(Factory.Scheduler.UIThread)
                    .Subscribe(async (product) =>
                {
                    // A null product stands for a change to the whole set, so the list is
                    // reloaded.
                    if (product == null)
                    {
                        await PrepareData();
                    }
                    else
                    {
                        // IndexOf yields -1 when the changed product is not in the loaded list,
                        // and that -1 is still published.
                        var index = Products.IndexOf(product);
                        _productUpdated.OnNext(index);
                    }
                }));

            _disposables.Add(
                Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    a => Products.CollectionChanged += a,
                    a => Products.CollectionChanged -= a
                ).Subscribe((args) =>
                {   
                    // Runs on every Add, Remove or Clear, so during PrepareData the states are
                    // rebuilt once per added product; afterwards every row is expanded.
                    RowsExpansionStates.Clear();

                    foreach (var isExpanded in Products.Select(product => true))
                    {
                        RowsExpansionStates.Add(isExpanded);
                    }
                })
            );
        }

        public async Task PrepareData()
        {
            if (_isBusyPreparingData) return;

            _isBusyPreparingData = true;

            try
            {
                // Because the list is cleared first, the view shows an empty list while GetAll is
                // awaited.
                Products.Clear();
                var products = await Factory.ProductActivation.GetAll();
                // Reversed - last appended product is on the top of the list of activated products.
                products.Reverse();
                foreach (var product in products)
                {
                    Products.Add(product);
                }

                // Job statuses are fetched only when the user is logged in and the service is
                // reachable; otherwise products keep whatever JobStatus they already had.
                if (Factory.Users.IsLoggedIn() && Factory.Reachability.IsServiceReachable)
                {
                    var productActivationJobs = await Factory.ProductActivation.FetchUserJobs();

                    if (productActivationJobs != null && productActivationJobs.Count > 0)
                    {
                        // For each job name, OrderBy followed by Last picks the job with the
                        // highest status code; for codes 1, 3 and 2 under one name, the job with
                        // code 3 wins. That job is then matched to a product by its Id.
                        foreach (var job in productActivationJobs
                        .GroupBy(j => j.Name)
                        .Select(j =>
                        {
                            return j.OrderBy(sj => sj.System.Status.Code).Last();
                        }))
                        {
                            var activationProductForJob = Products.FirstOrDefault(p => job.Id == p.JobId);

                            if (activationProductForJob != null)
                            {
                                // Formatted as the status code, a dash and the description text.
                                activationProductForJob.JobStatus = $"{job.System.Status.Code} - {job.System.Status.Description.Text}";
                            }
                        }
                    }
                }

                // Reached only if loading and annotation succeed; on an exception the visibility
                // keeps its previous value.
                _deleteProductsButtonVisibility.OnNext(Products.Count > 0);
            }
            catch (Exception ex)
            {
                // Missing connectivity gets a localized message, and any other failure shows the
                // exception's own message; errors are not rethrown to the caller.
                if (ex is NoInternetException)
                {
                    Factory.Messages.ShowError(Locale.CannotFetchProducts, 1000);
                }
                else
                {
                    Factory.Messages.ShowError(ex.Message, 1000);
                }
            }
            finally
            {
                // Reset in finally so that a failed load does not block later reloads.
                _isBusyPreparingData = false;
            }
        }

        /// <summary>
        /// Returns true on every path that does not throw, so the result carries no outcome; only
        /// NotLoggedInException reaches the caller, and every other exception is shown as a
        /// message.
        /// </summary>
        public async Task<bool> ActivateProduct(ProductActivationEntity product)
        {
            try
            {
                if (!Factory.Users.IsLoggedIn())
                {
                    throw new NotLoggedInException();
                }

                await CheckAndValidateCompressors(product);

                // Unvalidated compressors that still have a QR code mean validation stopped at a
                // rejected code, so the product is not submitted.
                if (product.Compressors.Any(c => !c.IsValidated && c.QR != null))
                {
                    return true;
                }

                await Factory.ProductActivation.ActivateProduct(product);
            }
            catch (Exception ex)
            {
                if (ex is NoInternetException)
                {
                    Factory.Messages.ShowError(Locale.NoInternetConnection, 1000);
                }
                else if (ex is NotLoggedInException)
                {
                    throw;
                }
                else
                {
                    Factory.Messages.ShowError(ex.Message, 1000);
                }
            }

            return true;
        }

        /// <summary>
        /// Validates compressors in list order, awaiting one call at a time, and skips those
        /// already validated or without a QR code. On the first rejected QR code it shows a message
        /// and stops, leaving earlier compressors validated and the rest untouched.
        /// </summary>
        private async Task CheckAndValidateCompressors(ProductActivationEntity product)
        {
            if (product.Compressors.Any(c => !c.IsValidated && c.QR != null))
            {
                foreach (var comp in product.Compressors.Where(pr => !pr.IsValidated && pr.QR != null))
                {
                    var validationRespone = await Factory.TordalioProductValidatorService.ValidateProductQRCode(comp.QR, _validatorCancelationSource.Token);

                    if (!validationRespone.IsValid)
                    {
                        Factory.Messages.ShowMessage(Locale.QRValidationFailed, "");
                        return;
                    }

                    // Copies the type and serial number from the validator's answer onto the
                    // compressor and marks it validated, so later calls skip it.
                    var validatedCompressor = validationRespone.ToTordalioProduct();
                    comp.Type = validatedCompressor.Type;
                    comp.SerialNumber = validatedCompressor.SerialNumber;
                    comp.IsValidated = true;
                }
            }
        }

        /// <summary>
        /// Shows success or failure based on the service's result and always returns true; Products
        /// is not touched here.
        /// </summary>
        public async Task<bool> DeleteProduct(ProductActivationEntity product)
        {
            if (await Factory.ProductActivation.Delete(product))
            {
                Factory.Messages.ShowMessage(Locale.Success, "");
            }
            else
            {
                Factory.Messages.ShowMessage(Locale.Fail, "");
            }

            return true;
        }

        public async Task<bool> DeleteAll()
        {
            if (await Factory.ProductActivation.DeleteAll())
            {
                Factory.Messages.ShowMessage(Locale.Success, "");
            }
            else
            {
                Factory.Messages.ShowMessage(Locale.Fail, "");
            }

            return true;
        }

        /// <summary>
        /// Authorizes, hands the result to the users service, then signals OperationFinished before
        /// showing the success toast; an exception from either awaited call skips both the signal
        /// and the toast.
        /// </summary>
        public async Task Login()
        {
            var t = await _authService.Authorize(null);
            await _usersService.OnAuthenticationCompleted(t);
            _operationFinished?.OnNext(true);

            _messages.ShowToast(Locale.LoginSuccess, 1000);
        }

        public void Dispose()
        {
        }
    }
}
