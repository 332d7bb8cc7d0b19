/*
 * Discovers extension modules in the assemblies of an "Extensions" folder and of an optional
 * folder set by the application service, then lets each module add its services to a
 * dependency-injection collection. ComposeParts must run before RegisterServices, because it
 * builds the MEF container and fills the imported module list that RegisterServices walks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Common.Logging;

namespace Ixnemex.Best.Core.Managers.Extension
{
    /// <summary>
    /// Container that contain all extensions regardless of extension point
    /// </summary>
    public class ExtensionManagerModuleInit
    {
        private CompositionContainer _container;

        /// <summary>
        /// MEF fills this during ComposeParts, and it stays null until then. Lazy defers creating
        /// each module until its Value is read.
        /// </summary>
        [ImportMany]
        private IEnumerable<Lazy<IExtensionPointModuleInit, IExtensionMetaData>> _extensions;

        private readonly ILogger _logger = ApplicationLogging.CreateLogger(nameof(ExtensionManagerModuleInit));


        public ExtensionManagerModuleInit()
        {
        }

        public void ComposeParts(IApplicationService applicationService)
        {
            var catalog = new AggregateCatalog();
            // Path.GetFullPath resolves the relative name against the process's current directory,
            // so this path depends on where the application was started.
            var defaultDirPath = Path.GetFullPath(@"Extensions");
            catalog.Catalogs.Add(new Ixnemex.Best.Common.Extension.SafeDirectoryCatalog(defaultDirPath, SearchOption.TopDirectoryOnly));
            var userExtensionsDir = new DirectoryInfo(applicationService.ExtensionsFolder);
            if (userExtensionsDir.Exists)
            {
                // Load default extension for debugging and testing purposes. So make sure to not become doubled because of loading from path (which are most then the same).
                if (!userExtensionsDir.FullName.Equals(defaultDirPath, StringComparison.InvariantCultureIgnoreCase))
                {
                    catalog.Catalogs.Add(
                        new Ixnemex.Best.Common.Extension.SafeDirectoryCatalog(applicationService.ExtensionsFolder, SearchOption.TopDirectoryOnly));
                }
            }
            _container = new CompositionContainer(catalog);
            try
            {
                // Exports the container itself, so parts can import it.
                _container.ComposeExportedValue(_container);
                _container.ComposeParts(this);
            }
            catch (CompositionException compositionException)
            {
                // Composition errors are logged but not rethrown, so the caller goes on with
                // whatever was imported.
                _logger.LogError(compositionException.ToString());
            }
        }

        public void RegisterServices(IServiceCollection serviceCollection)
        {
            foreach (var item in _extensions)
            {
                // Reading Value creates the module on first access. Modules register in the order
                // MEF enumerates them.
                item.Value.RegisterServices(serviceCollection);
            }
        }
    }
}
