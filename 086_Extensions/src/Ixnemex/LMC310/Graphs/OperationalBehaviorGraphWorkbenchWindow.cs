/*
 * Exports a workbench window entry for the main location under the shared extension GUID. It has a
 * fixed WindowId and is always reported as available. SortKey is looked up in Config.Ordering with
 * WindowId on every read. PropertyChanged is raised only through OnPropertyChanged, which fills in
 * the caller's member name.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs;

namespace Ixnemex.LMC310.Graphs
{
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "95CB53ED-28F9-46F4-A228-A728CAAE6166")]
    [ExportMetadata("Location", Location.Main)]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
        }

        /// <summary>
        /// Depends on Config.Ordering containing an entry for "OperationalBehaviorGraph".
        /// </summary>
        public string SortKey => Config.Ordering[WindowId];

        public string WindowId => "OperationalBehaviorGraph";

        public bool Available => true;

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName makes a call from a property setter pass that property's name, so no
        /// string literal is needed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
