/*
 * Pairs a workbench window entry with a window extension for the operational behavior graph,
 * linked by the shared ExtensionGuid and the WindowId "OperationalBehaviorGraphWindow". The
 * workbench entry marks itself available at construction and orders itself by the configured
 * ordering for its WindowId. The extension supplies no view-model or window type. Instead,
 * GetFrameworkElementFactoryType names a nested factory type, and that factory's constructor
 * forwards its five services unchanged to the generic graph factory base, parameterized with
 * OperationalGraphProviderFactory.
 */
using System;
using Ixnemex.Best.Common;
using Ixnemex.Best.Graphs;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Best.Graphs;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using System.Runtime.CompilerServices;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Core.Log;
using Ixnemex.Mapping;
using System.Windows;

namespace Ixnemex.Best.LFC100.Graphs
{
    [ExportMetadata("Location", 6)]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        private bool _available;

        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            // Going through the property rather than the field raises PropertyChanged for
            // "Available" during construction, before any outside handler can be attached.
            Available = true;
        }

        public string SortKey => Config.Ordering[WindowId];

        public string WindowId => "OperationalBehaviorGraphWindow";

        public bool Available { get => _available; set { _available = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Extensions
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
    {
        public string Name { get => "OperationalBehaviorGraphWindow"; }

        public Type? GetViewModelType()
        {
            return null;
        }

        public Type? GetWindowType()
        {
            return null;
        }
        /// <summary>
        /// Returns a type, not an instance, so whoever constructs it must provide the five services
        /// its constructor takes.
        /// </summary>
        public Type? GetFrameworkElementFactoryType() => typeof(OperationalBehaviorGraphElementFactory);

        public class OperationalBehaviorGraphElementFactory : OperationalBehaviorGraphFactory<OperationalGraphProviderFactory>
        {
            public OperationalBehaviorGraphElementFactory(IExtensionManager extensionManager, IConfigurationManager configManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) : base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
            {
            }
        }
    }
}
