/*
 * The Android application class that starts the app. On creation it records the application
 * context and installs crash and service-error logging. It then runs an ordered startup: fill the
 * container, install secrets, resolve the service factory, set up storage, register device feeds,
 * then restore language, login and unit preferences. Most steps use _factory, so InitIoC must come
 * before any Resolve and InitConfig before the steps that follow it. Several steps start
 * asynchronous work without waiting for it, so the database check, configuration load, token
 * refresh and feature setup can finish after startup returns.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;

using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Services;

using teldetor.Domain;
using teldetor.Domain.Entities;
using teldetor.Domain.Feeds;
using teldetor.Droid;
using teldetor.Mock;
using teldetor.Services;
using teldetor.Services.Configuration;
using teldetor.Services.UnitSystemService;
using teldetor.ViewModels;

using Java.Lang;

using System;
using System.IO;
using System.Threading.Tasks;
using VelleVo.ProductSupport;

namespace teldetor.Droid.Services
{
    /// <summary>
    /// Instance and Context give static access to this application object.
    /// </summary>
    [Application(Debuggable = false)]
    public class XApplication : Application
    {
        private IServiceFactory _factory;
        public new static Application Instance { get; private set; }
        public new static Context Context { get; private set; }

        /// <summary>
        /// The runtime uses this JNI constructor to build the object, which sets Instance before
        /// OnCreate runs.
        /// </summary>
        public XApplication( IntPtr handle, JniHandleOwnership transfer ) : base( handle, transfer )
        {
            Instance = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Context must be set before Init, because Register.RegisterTypes registers it as the
            // Android Context instance.
            Context = ApplicationContext;
            // Handlers are installed before the container exists, so _factory is still null here;
            // InitConfig installs the Java handler again once _factory is resolved, while the
            // service error handler reads _factory only when an event fires.
            SetUnhandledExceptionHandlers();
            Init();
        }

        void Init()
        {
            // IoC needs to be initialized first
            InitIoC();
            // Secrets are installed before the factory is resolved; InitFeatures installs them
            // again later.
            InitSecrets();
            InitConfig();
            EnsureDB(); //<-init before logging due to the smart file init mechanics
            InitFeeds();
            InitLocalization();
            InitTestProxy();
            InitUserAuth();
            InitFeatures();
            InitUnitSystem();
        }

        void InitIoC()
        {
            Register.RegisterTypes( Injector.Container );
            // The container is initialized only after every registration has been made.
            Injector.Container.Init();
        }

        void InitSecrets()
        {
            VelleVo.ProductSupport.Secrets.Install();
        }

        void InitConfig()
        {
            _factory = Resolve<IServiceFactory>();
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = new GeneralExceptionHandler( _factory );
            // FactoryFacade gets the same singleton factory through a second resolve.
            FactoryFacade.Factory = Resolve<IServiceFactory>();
            // The storage root is the Personal folder, and the app directory is its Teldetor
            // subfolder. InitFeeds sets that directory again.
            _factory.StorageRootPath = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
            _factory.Storage.AppRootDirectory = Path.Combine( _factory.Storage.StorageRootPath, "Teldetor" );
            // The configuration loads in the background, and the continuation does nothing, so
            // Init goes on without waiting for the load.
            _factory.Configuration.Init().ContinueWith( r =>
            {
            } );
        }

        /// <summary>
        /// Because this is async void, Init moves on to InitFeeds as soon as the first await
        /// yields, so the startup check may still be running. Failures are caught and logged here,
        /// since the caller has no task to observe.
        /// </summary>
        async void EnsureDB()
        {
            try
            {
                await _factory.Administration.EnsureCorrectStartup();
            }
            catch( System.Exception e )
            {
                _factory.Loger.LogException( "AppInit", e );
                System.Console.WriteLine( e.Message );
                System.Console.WriteLine( e.StackTrace );
            }
        }
        void InitFeeds()
        {
            // The demo feed is built directly with demo device info taken from the unit system and
            // setup variant services.
            var mockDeviceFeed = new MockDeviceFeed( _factory, VelleVo.ProductSupport.ProductSupportFactory.DemoDeviceInfo( Resolve<IUnitSystemService>(), Resolve<ISetupVariantGenerationService>() ) );
            var bluetoothDevices = Resolve<BluetoothDeviceFeedDroid>();

            // bluetoothDevices.BindContext will call currentActivity.CurrentActivity.RunOnUiThread which requires
            // a valid activity to were set by the framework
            // so we're either have to move this bind into an onActivityReady event or explicitly provide a context
            bluetoothDevices.BindContext( this );

            _factory.DeviceManager.RegisterFeed( mockDeviceFeed );
            _factory.DeviceManager.RegisterFeed( bluetoothDevices );

            _factory.Storage.AppRootDirectory = Path.Combine( _factory.Storage.StorageRootPath, "Teldetor" );
            // Only one feed is enabled: the mock feed when the demo_mode preference is true,
            // otherwise the Bluetooth feed.
            var demoEnabled = _factory.SharedPreferences.BoolForKey( "demo_mode" );
            bluetoothDevices.IsEnabled = !demoEnabled;
            mockDeviceFeed.IsEnabled = demoEnabled;
        }

        void InitLocalization()
        {
            var lang = GetAppLanguage();
            _factory.Language.SetLanguage( lang );
        }

        void InitTestProxy()
        {
            TestMethods.Register( _factory );
        }

        void InitUserAuth()
        {
            // With remember-me set, the stored tokens are restored and a token refresh is
            // requested. User info is fetched only when an auth token is stored. Without
            // remember-me, the auth token is reset.
            if( _factory.SharedPreferences.BoolForKey( Constants.RememberMe ) )
            {
                var authToken = _factory.SharedPreferences.StringForKey( Constants.AuthToken );
                if( !string.IsNullOrEmpty( authToken ) )
                {
                    _factory.Users.SetAuthToken( authToken );
                    // The user info fetch is not awaited, and its continuation does nothing with
                    // the result.
                    _factory.Users.FetchUserInfo( true ).ContinueWith( x => x );
                }

                var refreshToken = _factory.SharedPreferences.StringForKey( Constants.RefreshToken );
                if( !string.IsNullOrEmpty( refreshToken ) )
                {
                    _factory.Users.SetRefreshToken( refreshToken );
                }

                // get a fresh auth token
                _factory.Users.RefreshAccessToken();
            }
            else
            {
                _factory.Users.SetAuthToken( "" );
            }
        }

        /// <summary>
        /// A stored lang code is used if there is one. Otherwise the first two letters of the
        /// device locale language are taken, for example de. English is used when that code is
        /// unknown, and the chosen code is saved for later starts. A stored code that
        /// GetLanguageByCode does not know gives null.
        /// </summary>
        LanguageItem GetAppLanguage()
        {
            string lang = _factory.SharedPreferences.StringForKey( "lang" );
            LanguageItem langItem = null;
            if( lang == null )
            {
                var loc = Java.Util.Locale.Default.Language;
                var locAbbr = loc.Substring( 0, 2 );
                langItem = _factory.Language.GetLanguageByCode( locAbbr );
                if( langItem == null )
                {
                    langItem = new LanguageItem( "English", "en" );
                }
                lang = langItem.Code;
                _factory.SharedPreferences.SetString( "lang", lang );
            }
            else
            {
                langItem = _factory.Language.GetLanguageByCode( lang );
            }

            return langItem;
        }

        /// <summary>
        /// This is static so the static OnUnhandledException handler can use it.
        /// </summary>
        protected static T Resolve<T>()
        {
            return Injector.Container.Resolve<T>();
        }

        private void SetUnhandledExceptionHandlers()
        {
            // Managed exceptions that reach the Android runtime are sent to OnUnhandledException.
            AndroidEnvironment.UnhandledExceptionRaiser += OnUnhandledException;
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = new GeneralExceptionHandler( _factory );
            ServiceErrorListener.Instance.OnServiceError += ( sender, args ) =>
            {
                _factory.Loger.LogException( "SERVICE_ERROR", args.Error );
            };
        }

        /// <summary>
        /// The exception is logged without the third flag, and then marked handled. Handled is set
        /// only if logging succeeds. If logging throws, that failure is logged through the same
        /// logger and also written to the Android log.
        /// </summary>
        private static void OnUnhandledException( object sender, RaiseThrowableEventArgs e )
        {
            var fctr = Resolve<IServiceFactory>();
            try
            {
                fctr.Loger.LogException( "UNHANDLED_EXCEPTION", e.Exception, false );

                e.Handled = true;
            }
            catch( System.Exception ex )
            {
                fctr.Loger.LogException( "ON_UNHANDLED", ex );
                Android.Util.Log.Error( "ON_UNHANDLED", ex.Message + "\n" + ex.StackTrace );
            }

        }

        private void InitFeatures()
        {
            Secrets.Install();
            // Feature setup runs on a thread-pool task that is not awaited, so unlocking can
            // finish after startup returns.
            Task.Run( async () =>
            {
                await _factory.FeatureService.Init(); //initialize features
                await _factory.FeatureService.RaiseAllUnlocked(); // init setup variants service
            } );
        }

        private void InitUnitSystem()
        {
            // Without saved unit preferences, the unit system service keeps whatever settings it
            // already has.
            var unitSystemPref = _factory.SharedPreferences.ObjectForKey<UnitSystemPreferences>(Constants.Unit_System );
            if( unitSystemPref == null )
            {
                return;
            }

            var unitSystem = unitSystemPref?.ToUnitSystem();

            _factory.UnitSystemService.UnitSystem = unitSystem;
            _factory.UnitSystemService.PressureRelation = unitSystemPref.PressureUnit.GetPressureRelationType();
        }
    }

    /// <summary>
    /// The Java default handler for uncaught thread exceptions. It logs through the factory's
    /// logger and skips logging when it was built with a null factory, as happens in OnCreate.
    /// </summary>
    public class GeneralExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        private IServiceFactory factory;
        public GeneralExceptionHandler( IServiceFactory factory )
        {
            this.factory = factory;
        }
        public void UncaughtException( Java.Lang.Thread thread, Throwable ex )
        {
            factory?.Loger.LogException( "UNHANDLED_EXCEPTION", ex, false );
        }
    }
}
