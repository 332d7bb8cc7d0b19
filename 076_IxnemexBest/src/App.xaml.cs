/*
 * Starts the WPF application and exposes its process-wide settings as static properties. These
 * come from command-line options and operands read through CommandLineUtility, saved user
 * settings, and assembly metadata. OnStartup first clears temporary folders, then builds the main
 * window, whose view model comes from the Locator; OnExit shuts the Locator down. The nested
 * ApplicationServiceProvider singleton forwards a subset of these properties through
 * IApplicationService, so services can read them without referencing App. Failures while reading
 * metadata or settings are reported through the Locator's IError service with monitor importance,
 * and a fallback value is returned instead.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.DataFoundation;
using Ixnemex.Device;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Ixnemex.Best
{
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Private Fields

        private static readonly string LanguageArgument;
        private static readonly string UserLevelArgument;
        private static readonly string PortArgument;
        /// <summary>
        /// Caches the parsed user level; it stays null until UserLevel is first read.
        /// </summary>
        private static int? _userLevel;
        private static readonly string DiagnosticsArgument;
        private static readonly string ShowParameterInfoArgument;
        private static readonly string StagingArgument;
        private static readonly string BLEArgument;
        private static readonly string BaudRateArgument;
        /// <summary>
        /// Caches whether the diagnostics option was present; it stays null until IsDiagnostics is
        /// first read.
        /// </summary>
        private static bool? _isDiagnostics;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Names of the command-line options ("/name=value" or "-name=value"), the extensions folder
        /// beside the executable, and the data-foundation packages loaded on first use from the
        /// package files given as operands.
        /// </summary>
        static App()
        {
            LanguageArgument = "language";
            UserLevelArgument = "userlevel";
            PortArgument = "port";
            DiagnosticsArgument = "diagnostics";
            ShowParameterInfoArgument = "showparameterinfo";
            StagingArgument = "staging";
            BLEArgument = "ble";
            BaudRateArgument = "baudrate";
            ExtensionsFolder = Path.Combine(AppContext.BaseDirectory, "Extensions");
            DataFoundationPackages = new Lazy<IImmutableList<DataFoundationPackage>>(LoadDataFoundationPackages);
        }

        public App()
        {
        }

        #endregion Constructors

        #region Protected Methods

        protected override void OnStartup(StartupEventArgs e) {
            // Runs before base startup and before any window exists.
            CloseAllInstancesOfBEST();
            base.OnStartup(e);
            // The main window's constructor sets up the Locator (services, extensions); its view
            // model comes from the Locator.
            MainWindow = new Best.MainWindow { DataContext = Locator.Current.GetService<ViewModel.MainViewViewModel>() };
            MainWindow.Show();
            
            
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // The Locator is shut down before the base exit handling runs.
            Locator.Shutdown();
            base.OnExit(e);
        }

        #endregion Protected Methods

        #region Public Properties

        public static string ExtensionsFolder { get; }

        #endregion Public Properties

        #region Internal Properties

        internal static string ApplicationVersion
        {
            get
            {
                var version = string.Empty;
                // Any exception while reading the assembly name or version is reported, and the
                // empty string is returned.
                try
                {
                    version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                catch (Exception e)
                {
                    Locator.Current.GetService<IError>()?.Report(e, ErrorImportance.Monitor);
                }

                return version;
            }
        }

        internal static string ApplicationName
        {
            get
            {
                var version = string.Empty;
                try
                {
                    version = Assembly.GetExecutingAssembly().GetName().Name.ToString();
                }
                catch (Exception e)
                {
                    Locator.Current.GetService<IError>()?.Report(e, ErrorImportance.Monitor);
                }

                return version;
            }
        }

        internal static string CopyrightStatement
        {
            get
            {
                try
                {
                    var att = Assembly.GetExecutingAssembly()
                        .GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

                    for (var i = 0; i < att.Length; i++)
                        if (att[i] is AssemblyCopyrightAttribute)
                            return ((AssemblyCopyrightAttribute)att[i]).Copyright;
                }
                catch (Exception e)
                {
                    Locator.Current.GetService<IError>()?.Report(e, ErrorImportance.Monitor);
                }
                return string.Empty;
            }
        }

        internal static bool AutoLookForNewVersion => Ixnemex.Best.Properties.Settings.Default.AutoLookForNewVersion;

        internal static string LanguageCode
        {
            get
            {
                // The language option is used only when it is non-empty and
                // LanguageCodeSetThisSession is still false; otherwise the saved setting is
                // consulted next.
                var argLanguage = CommandLineUtility.GetOptionArgument(LanguageArgument);
                if (!string.IsNullOrEmpty(argLanguage))
                    if (!LanguageCodeSetThisSession)
                        return argLanguage;

                try
                {
                    var language = Ixnemex.Best.Properties.Settings.Default.LanguageCode;
                    if (!string.IsNullOrEmpty(language))
                        return language;
                }
                catch (Exception e)
                {
                    Locator.Current.GetService<IError>()?.Report(e, ErrorImportance.Monitor);
                }

                // Last fallback: the installed UI culture's two-letter code if SupportedLanguages
                // lists it, otherwise SupportedLanguages.Default.Code, so an unlisted installed
                // language never reaches callers.
                return !SupportedLanguages.Languages.Any(l => l.Code == CultureInfo.InstalledUICulture.TwoLetterISOLanguageName)
                    ? SupportedLanguages.Default.Code
                    : CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            }
        }

        internal static bool LanguageCodeSetThisSession { get; set; }

        /// <summary>
        /// The option lookup happens once; every later read returns the value cached in
        /// _isDiagnostics.
        /// </summary>
        internal static bool IsDiagnostics => _isDiagnostics ?? (_isDiagnostics = CommandLineUtility.OptionExists(DiagnosticsArgument)).Value;

        internal static bool ShowParameterInfo => CommandLineUtility.GetOptionArgumentBool(ShowParameterInfoArgument);

        /// <summary>
        /// True whenever the option is present, whatever value it carries.
        /// </summary>
        internal static bool StagingParameterInfo => CommandLineUtility.OptionExists(StagingArgument);

        internal static bool BLEParameterInfo => CommandLineUtility.OptionExists(BLEArgument);
        
        internal static string BaudRateParameterInfo => CommandLineUtility.GetOptionArgument(BaudRateArgument);

        internal static int UserLevel
        {
            get
            {
                // Parsed only once, defaulting to 0 when the option is absent or not an integer,
                // e.g. /userlevel=3 gives 3 while /userlevel=abc gives 0. The result is also
                // copied to Parameter.UserLevel, so that static is set only after this getter has
                // been read.
                if (!_userLevel.HasValue)
                {
                    _userLevel = 0;
                    var userLevel = CommandLineUtility.GetOptionArgument(UserLevelArgument);
                    if (userLevel != null)
                        if (int.TryParse(userLevel, out var ul))
                            _userLevel = ul;

                    Parameter.UserLevel = _userLevel.Value;
                }

                return _userLevel.Value;
            }
        }

        /// <summary>
        /// Gives the empty string rather than null when no port option is given.
        /// </summary>
        internal static string Port => CommandLineUtility.GetOptionArgument(PortArgument) ?? string.Empty;

        internal static string StartupProjectFilePath
        {
            get
            {
                // Stays DesktopConstants.StringNone unless the trimmed first operand's lower-cased
                // extension equals DesktopConstants.BTLFileExtension. Any exception while reading
                // or checking the operand is swallowed and leaves StringNone.
                var startupProjectFilePath = DesktopConstants.StringNone;
                try
                {
                    if (string.Equals(Path.GetExtension(CommandLineUtility.GetOperand(0).Trim()).ToLower(),
                        DesktopConstants.BTLFileExtension))
                        startupProjectFilePath = CommandLineUtility.GetOperand(0).Trim();

                }
                catch (Exception)
                {
                }

                return startupProjectFilePath;
            }
        }

        /// <summary>
        /// Created in the static constructor; the packages are loaded on the first access to Value,
        /// e.g. through ApplicationServiceProvider.DataFoundationPackages.
        /// </summary>
        internal static Lazy<IImmutableList<DataFoundationPackage>> DataFoundationPackages { get; }

        #endregion Internal Properties

        #region Private Methods

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // On the UI thread the exception is only reported. From any other thread it is
            // rethrown on the dispatcher through a synchronous Invoke at Send priority.
            if (Current != null && Thread.CurrentThread.ManagedThreadId == Current.Dispatcher.Thread.ManagedThreadId)
            {
                Locator.Current.GetService<IError>()?.Report(e.Exception, ErrorImportance.Monitor);
            }
            else
            {
                var exception = Current?.Dispatcher.Invoke(DispatcherPriority.Send, (DispatcherOperationCallback)(o => throw e.Exception), null);
            }

            // Marking the exception handled stops WPF from ending the application for it.
            e.Handled = true;
        }

        private static IImmutableList<DataFoundationPackage> LoadDataFoundationPackages()
        {
            // Every operand that has an extension is loaded as a package file.
            var results = CommandLineUtility.GetOperands()
                .Where(IsPackageFile)
                .Select(file => DataFoundationPackageLoader.LoadPackage(file));

            // Files whose load result is an exception are dropped without a report. The package
            // lists of the rest are flattened, in operand order, into one immutable list, which is
            // empty when no operand qualifies.
            return Option.Choose(results, result => result.Match(
                    packages => F.Some(packages),
                    exception => (Option<List<DataFoundationPackage>>)F.None))
                .SelectMany(packages => packages)
                .ToImmutableList();
        }

        /// <summary>
        /// Only the presence of an extension is checked, not which one.
        /// </summary>
        private static bool IsPackageFile(string operand) => Path.HasExtension(operand);

        #endregion Private Methods

        private static void CloseAllInstancesOfBEST()
        {
            var name = Process.GetProcesses();
            // Counts running processes with the literal name. Only when exactly two exist, every
            // temp subdirectory whose path starts with the temp path joined to the literal folder
            // name is deleted recursively; a delete that throws is skipped.
            var count = name.Where(d => d.ProcessName == "BEST").Count();
            if (count == 2)
            {
                var tempFolder = Path.GetTempPath();
                var mbDirectories = Directory.EnumerateDirectories(tempFolder).Where(d => d.StartsWith(Path.Combine(tempFolder, "BEST.exe")));
                foreach (var folder in mbDirectories)
                {
                    try
                    {
                        Directory.Delete(folder, true);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Singleton with a private constructor, reached through Instance. Each member reads
        /// through to App's static properties on every access, and reading DataFoundationPackages
        /// forces the lazy package load.
        /// </summary>
        internal sealed class ApplicationServiceProvider : IApplicationService
        {
            private ApplicationServiceProvider()
            {
            }

            private static readonly ApplicationServiceProvider _instance =
                new ApplicationServiceProvider();

            public string ApplicationName => App.ApplicationName;

            public string ApplicationVersion => App.ApplicationVersion;

            public string LanguageCode => App.LanguageCode;

            public string Port => App.Port;

            public int UserLevel => App.UserLevel;

            public bool AutoLookForNewVersion => App.AutoLookForNewVersion;

            public string ExtensionsFolder => App.ExtensionsFolder;

            public IImmutableList<DataFoundationPackage> DataFoundationPackages => App.DataFoundationPackages.Value;

            public static ApplicationServiceProvider Instance => _instance;

            public bool ShowParameterInfo => App.ShowParameterInfo;
        }
    }
}
