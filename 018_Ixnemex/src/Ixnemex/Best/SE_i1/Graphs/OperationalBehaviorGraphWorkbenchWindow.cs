/*
 * Exports, through MEF, a workbench window entry for "OperationalBehaviorGraphWindow". It shares
 * the ExtensionGuid with the matching window extension. The entry is always available, and its
 * sort key comes from the shared graph ordering table. The constructor stores the configuration
 * manager that MEF injects.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs;

namespace Ixnemex.Best.SE_i1.Graphs
{
    [ExportMetadata("Location", 6)]
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        private IConfigurationManager _configurationManager;

        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            _configurationManager = configManager;
        }

        /// <summary>
        /// The sort key is looked up again on each read, indexed by WindowId.
        /// </summary>
        public string SortKey => Best.Graphs.Config.Ordering[WindowId];
        public string WindowId => "OperationalBehaviorGraphWindow";
        public bool Available => true;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the caller's property name, and the null-conditional invoke
        /// makes a raise with no subscribers do nothing.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
