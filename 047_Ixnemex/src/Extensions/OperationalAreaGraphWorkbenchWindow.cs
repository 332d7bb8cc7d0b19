/*
 * Registers a window extension and a workbench window entry for the operational area graph, tied
 * together by the same ExtensionGuid and the WindowId string "OperationalAreaGraphWindow". The
 * extension reports its name but supplies neither a view-model type nor a window type. The
 * workbench entry takes its sort key from the configured ordering for that WindowId and raises
 * PropertyChanged whenever Available is set.
 */
using System;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs;
using Ixnemex.Core.Models.Units;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Extensions
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    [ExportMetadata("WindowId", "OperationalAreaGraphWindow")]
    internal class OperationalAreaGraphWindowExtension : IWindowExtensionPoint
    {
        public string Name { get => "OperationalAreaGraphWindow"; }

        public Type? GetViewModelType()
        {
            return null;
        }

        public Type? GetWindowType()
        {
            return null;
        }
    }
}

namespace Ixnemex.Best.LFC100.Graphs
{
    [ExportMetadata("Location", 6)]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    public class OperationalAreaGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts false and stays so until Available is set from outside, since the constructor
        /// does not set it.
        /// </summary>
        private bool _available;
        private IConfigurationManager _configManager;

        [ImportingConstructor]
        public OperationalAreaGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            _configManager = configManager;
        }

        /// <summary>
        /// Looked up in Config.Ordering by WindowId, so the ordering key must match the WindowId
        /// string exactly.
        /// </summary>
        public string SortKey => Config.Ordering[WindowId];

        public string WindowId => "OperationalAreaGraphWindow";

        public bool Available { get => _available; set { _available = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
