/*
 * Backs the dashboard's four-tile grid. MenuList holds the view model behind each tile, and the
 * private map builders give each tile's icon and title. Tile 3 depends on state: it shows
 * activated products once the SOLDETIX feature is unlocked, else logout when a user is logged in,
 * else login. SoldetixUnlocked is fed by the FeatureUnlocked subscription, and the indexer swaps
 * tile 3's view model lazily when that flag turns on. Login and Logout go through the OAuth and
 * users services.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using CC.OAuth.Authentication;
using CC.Utilities;
using teldetor.Domain;
using teldetor.Services;
using System.Linq;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using teldetor.ViewModels.Base;
using teldetor.Domain.Entities;
using teldetor.Services.Localization;
using CALMENO.Mobile.Services;

namespace teldetor.ViewModels
{
    public class DashboardViewModel : BaseViewModel
    {
        private readonly IOAuthService _authService;
        private readonly IUsersService _usersService;
        private readonly IEndpointProvider _endpointProvider;
        public IObservable<bool> OperationFinished => _operationFinished;
        public List<BaseViewModel> MenuList { get; set; } = new List<BaseViewModel>();
        private readonly Subject<bool> _operationFinished = new Subject<bool>();
        private Dictionary<int, DashboardGridItem> GetItemsMapWithSoldetix()
        {
            return new Dictionary<int, DashboardGridItem>
            {
                { 0, new DashboardGridItem { IconId = "ic_bluetooth_white", Title = teldetor.Services.Localization.Locale.ConnectToDevice } },
                { 1, new DashboardGridItem { IconId = "ic_upload_24", Title = teldetor.Services.Localization.Locale.HistoricalData } },
                { 2, new DashboardGridItem { IconId = "ic_settings_outlined_24", Title = teldetor.Services.Localization.Locale.AppSettings } },
                { 3, new DashboardGridItem { IconId = "ic_product_activation", Title = teldetor.Services.Localization.Locale.ProductActivation } }
            };
        }

        private Dictionary<int, DashboardGridItem> GetItemsMapWithLogin()
        {
            return new Dictionary<int, DashboardGridItem>
            {
                { 0, new DashboardGridItem { IconId = "ic_bluetooth_white", Title = teldetor.Services.Localization.Locale.ConnectToDevice } },
                { 1, new DashboardGridItem { IconId = "ic_upload_24", Title = teldetor.Services.Localization.Locale.HistoricalData } },
                { 2, new DashboardGridItem { IconId = "ic_settings_outlined_24", Title = teldetor.Services.Localization.Locale.AppSettings } },
                {3, new DashboardGridItem { IconId = "ic_login", Title = teldetor.Services.Localization.Locale.Login } }
            };
        }

        private Dictionary<int, DashboardGridItem> GetItemsMapWithLogout() 
        {
            return new Dictionary<int, DashboardGridItem>
            {
                { 0, new DashboardGridItem { IconId = "ic_bluetooth_white", Title = teldetor.Services.Localization.Locale.ConnectToDevice } },
                { 1, new DashboardGridItem { IconId = "ic_upload_24", Title = teldetor.Services.Localization.Locale.HistoricalData } },
                { 2, new DashboardGridItem { IconId = "ic_settings_outlined_24", Title = teldetor.Services.Localization.Locale.AppSettings } },
                { 3, new DashboardGridItem { IconId = "ic_logout", Title = teldetor.Services.Localization.Locale.Logout } }
            };
        }
        /// <summary>
        /// All three maps have four entries, so Count is 4 whichever map GetIcon or GetTitle later
        /// picks.
        /// </summary>
        public int Count => GetItemsMapWithSoldetix().Count;
        public BaseViewModel this[int index] => GetModelAtIndex(index);

        public bool SoldetixUnlocked { get; set; }

        private BaseViewModel GetModelAtIndex(int index)
        {
            // Replaces the login model once the feature is unlocked. Removing index 3 and
            // appending puts the new model back at index 3 only because the list holds exactly
            // four items. After the swap the type check fails, so this runs at most once.
            if(SoldetixUnlocked && index == 3 && MenuList.ElementAt(3) is LoginViewModel)
            {
                MenuList.RemoveAt(3);
                MenuList.Add(Resolve<ActivatedProductsViewModel>());
            }
            return MenuList.ElementAt(index);
        }

        public DashboardViewModel(IServiceFactory factory ,IOAuthService authService, IUsersService usersService, IEndpointProvider endpointProvider) : base(factory)
        {
            FeatureUnlocked.Subscribe(ftr => 
            {
                // The OR-assignment means one unlock event keeps the flag true even if later
                // emissions lack the feature; a null list leaves it unchanged.
                SoldetixUnlocked |= ftr?.Any(f => f.Subject == Constants.SOLDETIX_Feature) ?? false;
            });
            _authService = authService;
            _usersService = usersService;
            _endpointProvider = endpointProvider;
            MenuList.Add(Resolve<DeviceConnectionViewModel>());
            MenuList.Add(Resolve<DatalogManagerViewModel>());
            MenuList.Add(Resolve<ApplicationSettingsViewModel>());
            // Reads whatever the subscription has set by this point; a later unlock is picked up
            // by GetModelAtIndex.
            if(SoldetixUnlocked)
            {
                MenuList.Add(Resolve<ActivatedProductsViewModel>());
            }
            else
            {
                MenuList.Add(Resolve<LoginViewModel>());
            }
        }

        public string GetIcon(int position) 
        {
            Dictionary<int, DashboardGridItem> items;
            // GetTitle uses the same selection. For position 3 this gives ic_product_activation
            // when unlocked, ic_logout when logged in, and ic_login otherwise; positions 0 to 2
            // are identical in every map.
            if(SoldetixUnlocked)
            {
                items = GetItemsMapWithSoldetix();
            }
            else
            {
                items = Factory.Users.IsLoggedIn() ? GetItemsMapWithLogout() : GetItemsMapWithLogin();
            }
            

            // Positions outside 0..3 return an empty string instead of throwing.
            if (!items.ContainsKey(position)) { return ""; }

            return items[position].IconId;
        }

        public string GetTitle(int position)
        {
            Dictionary<int, DashboardGridItem> items;
            if(SoldetixUnlocked)
            {
                items = GetItemsMapWithSoldetix();
            }
            else
            {
                items = Factory.Users.IsLoggedIn() ? GetItemsMapWithLogout() : GetItemsMapWithLogin();
            }

            if (!items.ContainsKey(position)) { return ""; }

            return items[position].Title;
        }

        public async Task Login()
        {
            // A null token throws here, so OperationFinished and the success toast follow only
            // after the users service has processed a token.
            var token = await _authService.Authorize(null);
            if (token == null)
                throw new Exception("Authorization token value cannot be null");
            await _usersService.OnAuthenticationCompleted(token);
            _operationFinished?.OnNext(true);
            Factory.Messages.ShowToast(Locale.LoginSuccess, 1000);
        }

        public async Task Logout()
        {
            // Unlike Login, this emits nothing on OperationFinished and shows no toast.
            await _usersService.Logout();
        }

        public string GetAuthToken()
        {
            return _usersService.GetAuthToken();
        }
    }
}
