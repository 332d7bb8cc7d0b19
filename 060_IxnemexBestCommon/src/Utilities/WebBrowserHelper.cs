using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Controls;
using Core;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Microsoft.Win32;

namespace Ixnemex.Best.Common.Utilities
{
    public class WebBrowserHelper
    {
        private static CoreWebView2Environment _sharedEnv;

        /// <summary>
        /// Gets the the version of the Internet Explorer webbrowser-component to be emitted.
        /// </summary>
        /// <returns>an int containing the version</returns>
        public static int GetEmbVersion()
        {
            // The result is the highest major version found under the Internet Explorer registry
            // key, or 0 if none parses.
            int ieVer = GetBrowserVersion();
            // Versions above 9 map to major*1000+1, e.g. 11 gives 11001.
            if (ieVer > 9)
                return ieVer * 1000 + 1;
            // Versions 8 and 9 map to major*1111, e.g. 9 gives 9999; anything lower falls back to
            // 7000.
            if (ieVer > 7)
                return ieVer * 1111;
            return 7000;
        }

        /// <summary>
        /// Call this method early in the application's main window constructor
        /// </summary>
        public static void FixBrowserVersion()
        {
            FixBrowserVersion(Process.GetCurrentProcess().ProcessName);
        }

        /// <summary>
        /// Call this method early in the application's main window constructor
        /// </summary>
        public static void FixBrowserVersion(string appName)
        {
            FixBrowserVersion(appName, GetEmbVersion());
        }

        /// <summary>
        /// Call this method early in the application's main window constructor
        /// </summary>
        public static void FixBrowserVersion(string appName, int ieVer)
        {
            //FeatureBrowserEmulation 32 bits
            //https://stackoverflow.com/questions/17922533/use-wpf-webbrowser-control-and-wshshell-object/24806243#24806243
            //For a 32bit application hosted on 32bit OS or a 64bit application hosted on 64bit OS
            FixBrowserVersion(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName, ieVer);

            //FeatureBrowserEmulation 32 bits
            //https://stackoverflow.com/questions/17922533/use-wpf-webbrowser-control-and-wshshell-object/24806243#24806243
            //For a 32bit application hosted on 64bit OS
            FixBrowserVersion(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName, ieVer);

            //Feature...              64 bits
            //https://stackoverflow.com/questions/17922533/use-wpf-webbrowser-control-and-wshshell-object/24806243#24806243
            //For a 64bit application hosted on 64bit OS the '32 bits' key should be set, and not the '64 bits' key!
            FixBrowserVersion(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName, ieVer);

            //Feature...              64 bits
            //https://stackoverflow.com/questions/17922533/use-wpf-webbrowser-control-and-wshshell-object/24806243#24806243
            //For a 64bit application hosted on 64bit OS the '32 bits' key should be set, and not the '64 bits' key!
            FixBrowserVersion(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName, ieVer);
        }

        /// <summary>
        /// Writes the emulation value for "&lt;appName&gt;.exe" under the given key; every failure
        /// is swallowed, so callers never learn whether the value was written.
        /// </summary>
        private static void FixBrowserVersion(string root, string appName, int ieVer)
        {
            // FeatureControl settings are per-process
            try
            {
                // The given root is used as the key path in both 32-bit and 64-bit processes.
                string keypath = root;

                var RegPermission = new System.Security.Permissions.RegistryPermission(PermissionState.Unrestricted);
                RegPermission.AddPathList(RegistryPermissionAccess.Write, keypath);
                // The permission assert covers only the computed key path and write access; it
                // does not grant rights the account lacks.
                RegPermission.Assert();

                // The value is stored under the executable's file name, so appName must be the
                // bare process name without ".exe".
                Registry.SetValue(keypath, appName + ".exe", ieVer);
            }
            catch (Exception)
            {
                //some config will hit access rights exceptions
            }
        }

        /// <summary>
        /// Gets the version of Internet Explorer. Since this environment may have multiple versions installed
        /// </summary>
        /// <returns></returns>
        public static int GetBrowserVersion()
        {
            // The versions are in order of their relevance.
            string keypath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer";
            // All three values are read and the largest major number wins, so their order does not
            // change the result.
            string[] versionkeys = new string[] { "svcUpdateVersion", "Version", "W2kVersion" };

            int version = 0;
            for (int i = 0; i < versionkeys.Length; ++i)
            {
                // A missing value yields the default "0", which parses as 0 and leaves the maximum
                // unchanged.
                string subver = Convert.ToString(Registry.GetValue(keypath, versionkeys[i], "0"));
                if (subver != null)
                {
                    // Only the part before the first dot is parsed, e.g. "11.0.19041" gives 11; a
                    // value starting with a dot is parsed whole and fails.
                    int pos = subver.IndexOf('.');
                    if (pos > 0)
                        subver = subver.Substring(0, pos);

                    if (int.TryParse(subver, out int v))
                        version = Math.Max(version, v);
                }
            }

            return version;
        }

        /// <summary>
        /// Causes WebBrowser to silent mode (no script error dialogs).
        /// </summary>
        /// <param name="browser">instance</param>
        /// <param name="silent">trie whether browser is supposed to be silent</param>
        public static void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
                throw new ArgumentNullException(nameof(browser));

            // get an IWebBrowser2 from the document
            IServiceLookup sp = browser.Document as IServiceLookup;
            if (sp != null)
            {
                Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                // The IWebBrowserApp service is queried for the IWebBrowser2 interface, whose
                // Silent property the WPF control does not expose.
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out object webBrowser);
                if (webBrowser != null)
                {
                    // Silent is set through late-bound dispatch because no COM interop type for
                    // IWebBrowser2 is declared here.
                    webBrowser.GetType().InvokeMember("Silent",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty,
                    null, webBrowser, new object[] { silent });
                }
            }
        }

        /// <summary>
        /// Setzt den Datenordner für den WebView fest. Muss vor der ersten Benutzung des WebViews durchgeführt werden.
        /// </summary>
        /// <param name="webView"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static async Task SetWebView2UserDataFolderAsync(WebView2 webView, ILogger logger)
        {
            // One environment is created once and shared by every WebView2 so they all use the
            // same user data folder.
            if (_sharedEnv == null)
            {
                logger?.LogDebug("Erstelle Environment...");
                _sharedEnv = await CoreWebView2Environment.CreateAsync(null, BestConstants.LOCAL_BROWSERDATA_FOLDER);
            }

            // Only a control that has no Source yet is initialised here, because setting Source
            // may already have started initialisation with a default environment.
            if (webView.Source == null)
            {
                logger?.LogDebug("Initialisiere WebView2...");
                // The shared environment must be passed before first use; it cannot be swapped
                // after the core has been created.
                await webView.EnsureCoreWebView2Async(_sharedEnv);
                logger?.LogDebug("WebView2 initialisiert.");
            }
        }
    }
}
