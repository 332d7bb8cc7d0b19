/*
 * Builds the application's dependency injection container once, in the static constructor, and
 * exposes it through CommunityToolkit's Ioc.Default. Core services, view models and services
 * contributed by extensions all go onto one ServiceCollection before it is built, because nothing
 * can be registered afterwards. Post-build steps then set up assembly lookup, the mapping code
 * generator, view model setup and extension composition, which need the finished container. The
 * first access to Current or Shutdown triggers this whole setup.
 */
using System;

using App.Bindings;

using CommunityToolkit.Mvvm.DependencyInjection;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.DataProvider;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Core.Managers.Extension;
using Ixnemex.Best.IQBUS;
using Ixnemex.Best.Managers;
using Ixnemex.Best.Managers.DataLog;
using Ixnemex.Best.Managers.Extension;
using Ixnemex.Best.Services;
using Ixnemex.Best.ViewModel;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Documentation;
using BEST.DocumentationServer;

using Microsoft.Extensions.DependencyInjection;

namespace Ixnemex.Best
{
    public static class Locator
    {
        #region Constructors
        /// <summary>
        /// Runs once, on the first use of any Locator member; if it throws, the type stays unusable
        /// for the rest of the process.
        /// </summary>
        static Locator()
        {
            //Register your Services	configurations here!
            var services = new ServiceCollection();

            services.AddSingleton<IError, ErrorReporter>();
            services.AddSingleton<IViewService, ViewService>();
            services.AddSingleton<IApplicationService>((_) => App.ApplicationServiceProvider.Instance);
            // The factory runs on first resolution, so the captured thread is whichever thread
            // first asks for ILanguageService, not necessarily the one running this constructor.
            services.AddSingleton<ILanguageService>((_) => new ThreadLanguageService(System.Threading.Thread.CurrentThread));
            services.AddSingleton<IUnitSystemService, UnitSystemService>();
            services.AddSingleton<IConfigurationManager, Managers.ConfigurationManager>();
            services.AddSingleton<ITimeZoneManager>((_) => new Common.TimeZone.TimeZoneManager());
            services.AddSingleton<IChoiceHandler<SetupItemDescription, Guid>, ProductChoiceHandler>();

            services.AddSingleton<ProjectManager>();
            // Resolves to the same ProjectManager singleton, so both registrations share one
            // instance.
            services.AddSingleton<IProjectContextProvider>((provider) => provider.GetService<ProjectManager>());

            services.AddSingleton<DataLogManager>();

            services.AddSingleton<ISetupVariantGenerationService>((provider) => Common.Services.BestSetupVariantGenerationServiceFactory.Create());
            services.AddSingleton<IExtensionManager, ExtensionManager>();
            services.AddSingleton<IStringConstantResolver, StringConstantResolver>();
           
            // Transient registrations yield a new instance on each resolution.
            services.AddTransient<IConnectDialogDataService, StandardConnectionDataService>();
            services.AddTransient<IDevicePasswordChangeService,DevicePasswordChangeService>();
            services.AddSingleton<ICloudService>((provider) =>
            {
                // The static staging endpoint is set just before the first CloudService is
                // constructed, because this factory only runs when ICloudService is first
                // resolved.
                Cloud.Services.CloudService.StagingEndPoint = App.StagingParameterInfo;
                return new Cloud.Services.CloudService(provider.GetService<IViewService>(), provider.GetService<IStringConstantResolver>(), provider.GetService<IConfigurationManager>());
            });
            services.AddSingleton<IExportService, ExportService>();
            services.AddSingleton<IDataFoundationLocator, DataFoundationLocator>();

			// One provider object backs both documentation interfaces and is handed directly to
			// the server, so all three use the same object.
			var docProvider = new DocumentationProvider();
            services.AddSingleton<IDocumentationProvider>((_) => docProvider);
            services.AddSingleton<IDocumentationRegistry>((_) => docProvider);
            services.AddSingleton<IDocumentationServer>((provider) => new DocumentationServer(provider.GetService<IConfigurationManager>(), docProvider, Ixnemex.Common.Logging.ApplicationLogging.CreateLogger(nameof(DocumentationServer))));

			services.AddSingleton<IIQBUSService, IQBUSService>();

            ViewModelLocator.RegisterServices(services);

            //Initialize the extension manager
            ExtensionManagerModuleInit extensionManagerModuleInit = new ExtensionManagerModuleInit();
            // Extensions are composed against the application service provider because the
            // container does not exist yet; their services must be added before
            // BuildServiceProvider.
            extensionManagerModuleInit.ComposeParts(App.ApplicationServiceProvider.Instance);
            extensionManagerModuleInit.RegisterServices(services);

            //Build the IoC after the extensions have been loaded and register the custom locator as the IoC container
            Ioc.Default.ConfigureServices(services.BuildServiceProvider());

            AssemblyLocator.Init();

            Mapping.Utils.CodeGenFactory.Provider = new Mapping.Utils.RuntimeMappingCodeCompile();

            ViewModelLocator.PostSetup();
            // This second composition pass goes through the resolved extension manager and
            // therefore only works after Ioc.Default is configured above.
            Current.GetService<IExtensionManager>().ComposeParts();
        }

		/// <summary>
        /// Gets the IServiceProvider used as the service locator.
        /// </summary>
        public static IServiceProvider Current => Ioc.Default;
        #endregion Constructors

        /// <summary>
        /// Disposes the IQBUS service.
        /// </summary>
        public static void Shutdown()
        {
            // Only the IQBUS service is disposed; the container and its other singletons are left
            // alone.
            Current.GetService<IIQBUSService>().Dispose();
        }

    }
}
