/*
 * Serves as the shared base for the app's AppCompat screens: it inflates the subclass layout,
 * themes the toolbar from Factory.Config, and hands control to subclass hooks, or restarts at the
 * splash screen when the router has nothing to show. Runtime permission requests filter the
 * manifest-declared permissions down to those not yet granted, then complete a pending task and a
 * Subject from OnRequestPermissionsResult. Navigation, back handling and the up button go through
 * the injected XRouter. Members marked with Export are exposed to the Java side by name as test
 * hooks that drive view models, flags and sign-in directly. Services are fetched from the global
 * Injector.Container on each access rather than cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using CC.Utilities;
using Flurl.Http;
using teldetor.Domain;
using teldetor.Droid.Services.Routing;
using teldetor.Droid.Utils.Extensions;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using Java.Interop;

namespace teldetor.Droid
{
    public abstract class BaseAppCompatActivity : AppCompatActivity
    {
        #region Properties

        /// <summary>
        /// Pending result of the most recent permission request; each requesting method replaces
        /// it, so only the latest caller's task is completed by OnRequestPermissionsResult.
        /// </summary>
        private TaskCompletionSource<bool> permissionAcceptCompletion;

        #region IConfig

        /// <summary>
        /// Created in OnCreate, so the Export methods that read it depend on the activity having
        /// been created first.
        /// </summary>
        private BackdoorConfiguration _backdoorConfiguration;

        #endregion

        #region protected Members

        protected bool HandlersAreRegistered;

        #endregion

        /// <summary>
        /// Menu resource inflated by OnCreateOptionsMenu; it must be set before the system builds
        /// the options menu, or no menu is inflated.
        /// </summary>
        public int? OptionMenuId { get; set; }

        /// <summary>
        /// Subclasses can override this to point InitToolBar at a different toolbar view id.
        /// </summary>
        protected virtual int ToolbarLayoutId { get; } = Resource.Id.toolbar;

        protected abstract int LayoutId { get; }

        /// <summary>
        /// True when no router is registered or the router holds no entries; InitActivity then
        /// restarts at the splash screen instead of building this screen.
        /// </summary>
        private bool IsRouterEmpty => this.AppRouter.IsNull() || this.AppRouter.IsEmpty;

        protected Toolbar Toolbar { get; set; }
        /// <summary>
        /// Resolved from the container on every access, as is Factory below, so each read performs
        /// a lookup.
        /// </summary>
        public XRouter AppRouter => Resolve<XRouter>();

        public IServiceFactory Factory => Resolve<IServiceFactory>();

        public IList<string> RequiredPermissions
        {
            get
            {
                try
                {
                    // Returns the permissions declared in this package's manifest; every
                    // permission helper below filters against this list, so undeclared permissions
                    // are never requested.
                    return PackageManager
                        .GetPackageInfo(PackageName, PackageInfoFlags.Permissions)
                        .RequestedPermissions;
                }
                catch (PackageManager.NameNotFoundException)
                {
                    throw new InvalidOperationException("This should have never happened.");
                }
            }
        }

        public string ToolbarTitle
        {
            // Reading the title without a toolbar yields an empty string, and setting it is
            // silently ignored.
            get => Toolbar.IsNotNull() ? Toolbar.Title : string.Empty;
            set
            {
                if (Toolbar.IsNull())
                    return;

                Toolbar.Title = value;
            }
        }

        public Drawable Icon
        {
            get => Toolbar.IsNotNull() ? Toolbar.Logo : null;

            set
            {
                // Unlike ToolbarTitle, setting the icon without a toolbar is an error rather than
                // a no-op.
                if (Toolbar.IsNull())
                    throw new Exception("There is no toolbar on the screen");

                Toolbar.NavigationIcon = value;
            }
        }

        /// <summary>
        /// A plain Subject does not replay past values, so a subscriber only sees results emitted
        /// after it subscribes.
        /// </summary>
        private Subject<bool> _permissionsGranted = new Subject<bool>();


        public IObservable<bool> PermissionsGranted => _permissionsGranted;

        #endregion Properties

        #region Overrides

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // The request is reported as granted only when every entry of grantResults is granted;
            // an empty array counts as denied.
            // Subscribers to PermissionsGranted see the result before the awaiting task is
            // completed.
            var granted = grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted);
            _permissionsGranted.OnNext(granted);
            // TrySetResult tolerates a second result for the same task, and the null check covers
            // results that arrive when no request created a task. The request code is not
            // inspected, so any code completes the pending task.
            permissionAcceptCompletion?.TrySetResult(granted);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Created before SetContentView and InitActivity so that subclass setup and the Export
            // hooks can rely on it.
            _backdoorConfiguration = new BackdoorConfiguration();
            try
            {
                this.SetContentView(LayoutId);
            }
            catch (Exception e)
            {
                // The original exception is replaced by a new one that carries its message with a
                // method prefix.
                throw new Exception($"[BaseAppCompatActivity.OnCreate] throws exception: {e.Message}");
            }

            InitActivity(savedInstanceState);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Pairs with subclass RegisterHandlers; this class never calls RegisterHandlers
            // itself.
            UnregisterHandlers();
        }

        #endregion

        #region Methods

        #region Children

        protected virtual void OnCreateActivity(Bundle savedInstanceState)
        {
        }

        protected virtual void DestoryData()
        {
        }

        #endregion

        protected Task<bool> CheckAndRequestAllPermissions()
        {
            // Lazy query: CheckSelfPermission runs again each time notGranted is enumerated, here
            // once by Any and again by ToArray.
            var permissionsListPair = RequiredPermissions
                .Select(x => (x, ContextCompat.CheckSelfPermission(this, x)));

            var notGranted = permissionsListPair
                .Where(x => x.Item2 != PermissionChecker.PermissionGranted)
                .Select(x => x.Item1);

            // Permissions are requested with code 1; when nothing is missing, a completed true
            // task is returned and PermissionsGranted is not notified.
            if (notGranted.Any())
                RequestPermissions(notGranted.ToArray(), 1);
            else return Task.FromResult(true);

            // The task is created after RequestPermissions is called; OnRequestPermissionsResult
            // later completes it.
            permissionAcceptCompletion = new TaskCompletionSource<bool>();

            return permissionAcceptCompletion.Task;
        }

        /// <summary>
        /// Requests only those of the given permissions that are both declared in the manifest and
        /// not yet granted. Example: with CAMERA and LOCATION declared and CAMERA already granted,
        /// passing CAMERA, LOCATION and STORAGE requests only LOCATION, and STORAGE is dropped.
        /// </summary>
        protected Task<bool> CheckAndRequestPermissions(string[] permissions, bool customMessage = false, string message = null, Context ctx = null)
        {
            var permissionsListPair = RequiredPermissions
                .Select(x => (x, ContextCompat.CheckSelfPermission(this, x)));

            var notGranted = permissionsListPair
                .Where(x => x.Item2 != PermissionChecker.PermissionGranted)
                .Select(x => x.Item1);

            var notGrantedFiltered = new List<string>();

            foreach (var permission in permissions)
            {
                // Each Any call re-runs the lazy query, so permission checks repeat for every
                // entry of permissions.
                if (notGranted.Any(x => x == permission))
                    notGrantedFiltered.Add(permission);
            }

            if (notGrantedFiltered.Count > 0)
            {

                // The explanation dialog is shown only when customMessage is set and message is
                // non-empty; otherwise the request is made directly.
                if (customMessage && message.IsNotNullOrEmpty())
                {
                    // The dialog is built on the UI thread, using ctx when one is supplied, and
                    // cannot be dismissed by back or outside taps. The permission request is
                    // issued only from its OK button.
                    RunOnUiThread(() =>
                    {
                        var fsFragment = new Android.App.AlertDialog.Builder(ctx ?? this);
                        fsFragment
                         .SetMessage(message)
                         .SetPositiveButton(Locale.OK, (sender, e) =>
                         {
                             RequestPermissions(notGrantedFiltered.ToArray(), 1);
                         })
                         .SetCancelable(false);

                        fsFragment.Create();
                        fsFragment.Show();
                    });
                }
                else
                {
                    RequestPermissions(notGrantedFiltered.ToArray(), 1);
                }
            }
            else
            {
                // Unlike CheckAndRequestAllPermissions and CCRequestPermissions, the
                // already-granted path also pushes true to PermissionsGranted.
                _permissionsGranted.OnNext(true);
                return Task.FromResult(true);
            }

            permissionAcceptCompletion = new TaskCompletionSource<bool>();

            return permissionAcceptCompletion.Task;
        }

        /// <summary>
        /// Performs the same manifest-and-granted filtering as CheckAndRequestPermissions without
        /// requesting anything; the result keeps the caller's order and may be empty.
        /// </summary>
        protected string[] CheckAndReturnNotGrantedPermissions(string[] permissions)
        {
            var permissionsListPair = RequiredPermissions
                .Select(x => (x, ContextCompat.CheckSelfPermission(this, x)));

            var notGranted = permissionsListPair
                .Where(x => x.Item2 != PermissionChecker.PermissionGranted)
                .Select(x => x.Item1);

            var notGrantedFiltered = new List<string>();

            foreach (var permission in permissions)
            {
                if (notGranted.Any(x => x == permission))
                    notGrantedFiltered.Add(permission);
            }

            return notGrantedFiltered.ToArray();
        }

        protected Task<bool> CCRequestPermissions(string[] permissions, int code)
        {
            var notGrantedFiltered = CheckAndReturnNotGrantedPermissions(permissions);

            if (notGrantedFiltered.Count() > 0)
            {
                // The caller picks the request code, but OnRequestPermissionsResult ignores it, so
                // the same pending task is completed whatever the code.
                RequestPermissions(notGrantedFiltered, code);
            }
            else
            {
                return Task.FromResult(true);
            }

            permissionAcceptCompletion = new TaskCompletionSource<bool>();

            return permissionAcceptCompletion.Task;
        }

        protected void SetText(int resourceId, int textId)
        {
            var text = Resources.GetString(textId);
            // The string is resolved from resources first, then passed to the string overload's
            // extension.
            this.SetTextToControl(resourceId, text);
        }

        protected void SetText(int resourceId, string text)
        {
            this.SetTextToControl(resourceId, text);
        }

        /// <summary>
        /// Every call attaches another handler and none are removed here, so binding the same id
        /// twice runs the action twice per click. A missing view throws unless
        /// throwExceptionIfNotExists is false, in which case the call does nothing.
        /// </summary>
        protected void OnClick(int resourceId, Action<object, EventArgs> action, bool throwExceptionIfNotExists = true)
        {
            var item = this.FindViewById(resourceId);

            if (item.IsNotNull())
            {
                item.Click += (s, e) => { action(s, e); };
            }
            else
            {
                if (throwExceptionIfNotExists)
                    throw new Exception($"Item {resourceId} not exists in the xml file");
            }
        }

        protected View Item(int resourceId)
        {
            // The view is looked up as a TextView but returned as a plain View.
            return FindViewById<Android.Widget.TextView>(resourceId);
        }

        protected void OnClick(int resourceId, Action action, bool throwExceptionIfNotExists = true)
        {
            var item = this.FindViewById(resourceId);

            if (item.IsNotNull())
            {
                item.Click += (s, e) => { action(); };
            }
            else
            {
                if (throwExceptionIfNotExists)
                    throw new Exception($"Item {resourceId} not exists in the xml file");
            }
        }

        protected void DisplayToast(string message)
        {
            Android.Widget.Toast.MakeText(this, message, Android.Widget.ToastLength.Short).Show();
        }

        protected void SetFocusToControl(View view)
        {
            // The Handler binds to the calling thread's looper, so this must be called from a
            // thread that has one, such as the UI thread. Focus is requested 25 ms later rather
            // than immediately.
            new Handler().PostDelayed(() =>
            {
                view.RequestFocusFromTouch();
            }, 25);
        }

        protected void GoBack()
        {
            AppRouter.Pop(this, true);
        }

        protected void GoTo(object sender, NavItem nav)
        {
            GoTo(nav);
        }

        protected void GoTo(NavItem item)
        {
            AppRouter.GoTo(item, false, this);
        }

        protected void GoTo(IViewModel model)
        {
            // Builds the navigation entry from the model's own screen id, then navigates the same
            // way as GoTo(NavItem).
            var item = new NavItem(model.GetScreenId(), model, false);
            AppRouter.GoTo(item, false, this);
        }

        public void HideKeyboard()
        {
            var view = this.CurrentFocus;
            // Does nothing when no view has focus, because the window token comes from the focused
            // view.
            if (view != null)
            {
                var imm = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }

        #region Dependency Injection

        protected T Resolve<T>()
        {
            return Injector.Container.Resolve<T>();
        }

        protected async Task<T> ResolveAndInit<T>() where T : CALMENO.Mobile.Routing.IViewModelWithInitializer
        {
            var model = Injector.Container.Resolve<T>();
            // Init is awaited before the model is returned, so callers always receive an
            // initialized instance.
            await model.Init();
            return model;
        }

        #endregion

        #endregion

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected void ShowBackButton()
        {
            if (SupportActionBar != null)
            {
                // SupportActionBar exists only after InitToolBar found a toolbar. The up arrow is
                // tinted with the theme's navbar_icons color using Multiply, and ParseColor throws
                // if that string is not a valid color.
                var up = ContextCompat.GetDrawable(this, Resource.Drawable.ic_up_arrow);
                up.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeAsUpIndicator(up);
            }
        }

        protected virtual void RegisterHandlers()
        {
        }

        protected virtual void UnregisterHandlers()
        {
        }

        private void InitToolBar()
        {
            // Subclass layouts without this id get no toolbar; ToolbarTitle, Icon and
            // ShowBackButton then behave as no-op or throw, as described on each.
            Toolbar = FindViewById<Toolbar>(ToolbarLayoutId);

            if (Toolbar.IsNotNull())
            {
                Toolbar.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.navbar));
                Toolbar.SetTitleTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));
                // Registering the toolbar as the support action bar is what lets ShowBackButton
                // and OnOptionsItemSelected handle the home button.
                SetSupportActionBar(Toolbar);
            }
        }

        private void InitActivity(Bundle savedInstanceState)
        {
            try
            {
                if (IsRouterEmpty)
                {
                    GoToStart();
                }
                else
                {
                    // The toolbar is set up before OnCreateActivity so subclasses can use Toolbar
                    // and SupportActionBar during their own setup.
                    InitToolBar();
                    OnCreateActivity(savedInstanceState);
                }
            }
            catch (Exception ex)
            {
                // Any failure in toolbar setup or subclass creation is logged and leads to a
                // restart at the splash screen rather than a crash.
                Factory.Loger.LogException("ON_CREATE_ACTIVITY_ERROR", ex);
                GoToStart();
            }
        }

        #region Navigation Methods

        public void GoToStart()
        {
            // This activity is finished first, then the splash activity is started. Its class is
            // taken from the runtime type of the resolved ISplashScreen, so the container must
            // return an Activity subclass.
            this.Finish();

            var splash = this.Resolve<ISplashScreen>();
            this.StartActivity(splash.GetType());
        }

        #endregion

        public void SetLocale(string lang)
        {
            Java.Util.Locale locale = new Java.Util.Locale(lang);
            // Changes the process-wide Java default locale as well as this activity's resources;
            // the activity is not recreated, so UI that is already shown is not reloaded here.
            Java.Util.Locale.Default = locale;
            Android.Content.Res.Configuration config = new Android.Content.Res.Configuration
            {
                Locale = locale
            };
            this.Resources.UpdateConfiguration(config, this.Resources.DisplayMetrics);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            bool valueToReturn = false;

            // Only the home/up item is handled, by reusing the back logic; every other item
            // returns false without calling the base implementation.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                valueToReturn = true;
                OnBackPressed();
            }

            return valueToReturn;
        }

        public override void OnBackPressed()
        {
            // The base back behavior is never called. The subclass cleans up and drops its
            // handlers, then the router pops the screen.
            DestoryData();
            UnregisterHandlers();
            AppRouter.Pop(this, true);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (OptionMenuId != null)
                this.MenuInflater.Inflate(OptionMenuId.Value, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        [Export("RunTestCommand")]
        public string RunTestCommand(string cmdName, string argJson)
        {
            return Factory.TestProxy.Run(cmdName, argJson);
        }

        [Export("IsVibrationAvailable")]
        public string IsVibretionAbailable()
        {
            // Export methods return strings, with an empty string for false and "true" otherwise.
            // The exported name differs from the C# method name.
            return Factory.SharedPreferences.BoolForKey("vibrations_enabled") == false ? "" : "true";
        }

        [Export("IsDemoOn")]
        public string IsDemoOn()
        {
            return Factory.SharedPreferences.BoolForKey("demo_mode") == false ? "" : "true";
        }

        [Export("CheckVersion")]
        public string CheckVersion()
        {
            return Factory.Version.GetCurrentVersion();
        }

        [Export("ValidateValidQR")]
        public string ValidateValidQR()
        {
            string qr = "https://www.vendor.example/webservices/gc.aspx?111Ih8Tmiq9tRpzzAgHhygcTU+ASqywuUgyVBKw7tZURuHq5BCcl7l96VFWr94mhu6b4UoJS/B/WQJqPNzThhzmRQ==";

            // Requires the current router screen to be the activation wizard with the QR scan step
            // active; otherwise the as-casts yield null and the next call throws a
            // NullReferenceException.
            var wizviewmodel = this.AppRouter.Current.ViewModel as ProductActivationWizardViewModel;
            var compViewModel = wizviewmodel.ActiveStepModel as ScanCompressorQRViewModel;
            
            // The validation task is not awaited, so the method returns an empty string before
            // validation has finished.
            compViewModel
                .ValidateProductQRCode(qr)
                .ContinueWith((Task a) =>
                {
                    return a;
                });
            return "";
        }

        [Export("ValidateInvalidQR")]
        public string ValidateInvalidQR()
        {
            string qr = "https://www.vendor.example/webservices/gc.aspx?111zXPJT/slU3uepAlOX23u+wL8b1ni9xxffO1crF7YHGcyLJ2weeE8JomyaLg3NXHcWd5ski9pUoMJ0TNbpG8glw==";

            // The same preconditions and fire-and-forget validation as ValidateValidQR apply here,
            // only with a different code.
            var wizviewmodel = this.AppRouter.Current.ViewModel as ProductActivationWizardViewModel;
            var compViewModel = wizviewmodel.ActiveStepModel as ScanCompressorQRViewModel;


            compViewModel
                .ValidateProductQRCode(qr)
                .ContinueWith((Task a) =>
                {
                    return a;
                });
            return "";
        }

        [Export("ValidateBarcode")]
        public string ValidateBarcode()
        {
            string barcode = "815292000303LD160800074";

            var wizviewmodel = this.AppRouter.Current.ViewModel as ProductActivationWizardViewModel;
            // Requires the activation wizard's active step to be the IQ product scan step.
            var compViewModel = wizviewmodel.ActiveStepModel as ScanIQProductViewModel;

            compViewModel.AddIQProduct(barcode);

            return "";
        }

        [Export("ValidateCompressorBarcode")]
        public string ValidateCompressorBarcode()
        {
            string barcode = "1694110538";

            // Requires the compressor scan wizard with its barcode step active. The serial number
            // is set before the wizard is moved to step index 2.
            var wizviewmodel = this.AppRouter.Current.ViewModel as ScanCompressorWizardViewModel;
            var compViewModel = wizviewmodel.ActiveStepModel as ScanCompressorBarcodeViewModel;

            compViewModel.SetSerialNumber(barcode);
            compViewModel.WizardModel.ActivateStep(2);

            return "";
        }

        [Export("UnlockSOLDETIX")]
        public void UnlockSOLDETIX()
        {
            string soldetixPass = _backdoorConfiguration.UnlockSoldetixPass;
            // The value passed to the feature service comes from the configuration object created
            // in OnCreate.
            Factory.FeatureService.UnlockFeature(soldetixPass);
        }

        [Export("EnsureDeveloperMode")]
        public void EnsureDeveloperMode()
        {
            // Sets both the in-memory auth flag and the persisted preference, so the setting also
            // survives a restart.
            Factory.AuthService.AuthConfig.IsDeveloperMode = true;
            Factory.SharedPreferences.SetBool(Constants.DeveloperModeEnabled, true);
        }

        [Export("SetAuthToken")]
        public async void SetAuthToken()
        {
            var idp
                = Factory
                .Config.AuthConfiguration.StagingIdentityProvider;
            var tokenEndpoint
                = Factory
                .Config.AuthConfiguration.TokenEndpoint;
            try
            {
                // The provider and endpoint are joined by plain concatenation, so one of them must
                // supply the path separator.
                var url = idp + tokenEndpoint;
                // Posts a form-encoded token request built from the configuration fields and
                // parses the JSON reply as an OAuthToken.
                var token = await url.PostUrlEncodedAsync(new
                {
                    client_id = _backdoorConfiguration.ClientId,
                    client_secret = _backdoorConfiguration.ClientSecret,
                    grant_type = _backdoorConfiguration.GrantType,
                    scope = _backdoorConfiguration.Scope,
                    username = _backdoorConfiguration.Username,
                    password = _backdoorConfiguration.Password
                })
                .ReceiveJson<CC.OAuth.Authentication.OAuthToken>();

                Factory.Users.AuthToken = token.AccessToken;
                Factory.Users.RefreshToken = token.RefreshToken;
                // Both tokens are stored before the user info is fetched, so that fetch runs with
                // the new credentials.
                await Factory.Users.FetchUserInfo(true);

            }
            catch (Exception e)
            {
                Factory.Loger.LogException($@"BACKDOORAUTH_ERROR: ",e);
            }
        }

        public void ShowSnackbarMessage(string message, int duration = 0)
        {
            var view = this.FindViewById(Android.Resource.Id.Content);
            // With the Android Snackbar constants, the default duration of 0 equals LengthLong; -1
            // is short and -2 is indefinite.
            var snackbar = Snackbar.Make(view, message, duration);
            var textView = snackbar
                .View
                .FindViewById<Android.Widget.TextView>(Resource.Id.snackbar_text);

            // The text is forced to white and allowed up to six lines before being cut off.
            textView.SetTextColor(Color.ParseColor("#FFFFFF"));
            textView.SetMaxLines(6);
            snackbar.Show();
        }

        /// <summary>
        /// Displays simple snackbar message.
        /// </summary>
        /// <param name="message">message text <c>string</c></param>
        /// <param name="textColor">message color <c>Hex Color</c></param>
        public void ShowSnackbarMessage(string message, string textColor, int duration = 0)
        {
            var view = this.FindViewById(Android.Resource.Id.Content);
            var snackbar = Snackbar.Make(view, message, duration);
            var textView = snackbar
                .View
                .FindViewById<Android.Widget.TextView>(Resource.Id.snackbar_text);

            // textColor goes through Color.ParseColor, so it must be a form that method accepts,
            // such as "#RRGGBB" or "#AARRGGBB"; anything else throws.
            textView.SetTextColor(Color.ParseColor(textColor));
            textView.SetMaxLines(6);
            snackbar.Show();
        }

    }
}
