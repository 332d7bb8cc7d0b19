/*
 * Android launcher activity that starts the Xamarin.Forms app and then asks for Bluetooth and
 * location permissions. OnCreate sets up the UI libraries and registers the application context in
 * the dependency container before it loads the app. It requests the legacy Bluetooth and location
 * permissions only after the app reports that it has initialized. On Android 12 and later it also
 * asks for the scan and connect permissions straight away. Permission results go to the
 * Permissions plugin. Two exported methods let outside callers switch to the second configured
 * environment and fetch a staging OAuth token.
 */
using System;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Lanvozo;
using Lanvozo.Domain;
using Lanvozo.Services.LanvozoUsers;
using DryIoc;
using Flurl.Http;
using Java.Interop;
using teldetor.Domain;
using teldetor.Services;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CC.OAuth.Authentication;
using CALMENO.Infrastructure;
using Android.Graphics;
using FFImageLoading.Forms.Platform;
using Lanvozo.Droid.Renderers;
using CALMENO.Mobile.Services;
using Rg.Plugins.Popup;

namespace Lanvozo.Droid
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[Activity(Label = "TORDALIO Smart Connect", 
	    Icon = "@mipmap/ic_launcher", 
	    Theme = "@style/MainTheme", 
	    MainLauncher = true, 
	    ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class MainActivity : FormsAppCompatActivity
	{
	    private BackdoorConfiguration _backdoorConfiguration;
	    protected override void OnCreate(Bundle savedInstanceState)
		{
		    // Both layouts are assigned before base.OnCreate and LoadApplication, so the Forms
		    // activity builds its tab bar and toolbar from them.
		    FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            // Holds the client and user fields that SetAuthToken posts to the token endpoint.
            _backdoorConfiguration = new BackdoorConfiguration();
            base.OnCreate(savedInstanceState);
            Popup.Init(this);
            // Xamarin.Forms flags have to be set before Forms.Init, which is why this comes first.
            Forms.SetFlags("CollectionView_Experimental");
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            Xamarin.Forms.FormsMaterial.Init(this, savedInstanceState);
            CachedImageRenderer.Init(true);
            XFCircleProgressRenderer.InitRender();
            // The context is registered before LoadApplication so that services resolved while the
            // app starts up can receive it.
            Injector.Container.RegisterInstance<Context>(this.ApplicationContext);
            var appContext = new LanvozoAndroidApp();
            LoadApplication(appContext);
            // The permission request waits until the app signals successful initialization, and a
            // false emission does nothing. On API 31 and later this can mean a second request with
            // the same request code 1 as the one below.
            appContext.WhenAppInitialized.Subscribe(didInitialize =>
            {
                if (didInitialize)
                {
                    RequestBluetoothPermissions();
                }
            });

            // This runs right away in OnCreate, not in the subscription, so on Android 12 and
            // later the scan and connect permissions are asked for before the app finishes
            // initializing.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S)
            {
                // Request new permissions for Android 12 and above
                ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.BluetoothScan, Android.Manifest.Permission.BluetoothConnect }, 1);
            }
        }

	    protected override void OnResume()
	    {
	        base.OnResume();
	        // Xamarin.Essentials needs to be told about resume to keep its activity tracking
	        // current.
	        Xamarin.Essentials.Platform.OnResume();
        }
        
	    /// <summary>
	    /// All four permissions are requested together if any one of them is missing. When all are
	    /// already granted, no dialog is shown.
	    /// </summary>
	    private void RequestBluetoothPermissions()
        {
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Bluetooth) != Android.Content.PM.Permission.Granted ||
                ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.BluetoothAdmin) != Android.Content.PM.Permission.Granted ||
                ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted ||
                ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessCoarseLocation) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new string[]
                {
                    Android.Manifest.Permission.Bluetooth,
                    Android.Manifest.Permission.BluetoothAdmin,
                    Android.Manifest.Permission.AccessFineLocation,
                    Android.Manifest.Permission.AccessCoarseLocation
                }, 1);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The result goes to the Permissions plugin first so that its pending permission
            // requests can complete, and then to the base Forms handler.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }


        /// <summary>
        /// This resolves from Injector.Container on every access, while LanvozoUsersService below
        /// resolves from App.AppContainer, which is a different container.
        /// </summary>
        private IServiceFactory Factory
        {
            get
            {
                return Injector.Container.Resolve<IServiceFactory>();
            }
        }

        private ILanvozoUsersService LanvozoUsersService
        {
            get
            {
                return App.AppContainer.Resolve<ILanvozoUsersService>();
            }
        }

        #region BACKDOOR METHODS

        /// <summary>
        /// Export makes the method callable through Java by this exact name, so renaming the string
        /// breaks any external caller.
        /// </summary>
        [Export("EnsureDeveloperMode")]
        public void EnsureDeveloperMode()
        {
            // Index 1 is the second configured environment, and this throws if fewer than two
            // exist. The OAuth refresh and the endpoint refresh run after the switch so they read
            // the new CurrentEnvironment.
            Factory.Config.CurrentEnvironment = Factory.Config.Environments[1];
            App.AppContainer.Resolve<OAuthConfiguration>().Refresh();
            Factory.SharedPreferences.SetBool(Constants.DeveloperModeEnabled, true);
            Factory.EndpointProvider.RefreshEndpoints();
        }

        [Export("SetAuthToken")]
        public async void SetAuthToken()
        {
            var identityProvider = Factory.Config.AuthConfiguration.StagingIdentityProvider;
            var tokenEndpoint = Factory.Config.AuthConfiguration.TokenEndpoint;

            try
            {
                // The URL is built by plain concatenation, so the slash between the identity
                // provider and the token endpoint must already be present in one of the two config
                // values.
                var url = $"{identityProvider}{tokenEndpoint}";
                var postData = new
                {
                    client_id = _backdoorConfiguration.ClientId,
                    client_secret = _backdoorConfiguration.ClientSecret,
                    grant_type = _backdoorConfiguration.GrantType,
                    scope = _backdoorConfiguration.Scope,
                    username = _backdoorConfiguration.Username,
                    password = _backdoorConfiguration.Password
                };
                // Flurl sends the anonymous object's property names as form fields and parses the
                // JSON response into an OAuthToken.
                var token = await url.PostUrlEncodedAsync(postData)
                    .ReceiveJson<OAuthToken>();
                
                LanvozoUsersService.AuthToken = token.AccessToken;
                LanvozoUsersService.RefreshToken = token.RefreshToken;

            }
            catch (Exception ex)
            {
                // An HTTP error status, a network failure or a parse error lands here, and the
                // stored tokens stay unchanged.
                Factory.Loger.LogException("BACKDOOR_AUTH_ERROR: ", ex);
            }
        }
        #endregion
    }
}
