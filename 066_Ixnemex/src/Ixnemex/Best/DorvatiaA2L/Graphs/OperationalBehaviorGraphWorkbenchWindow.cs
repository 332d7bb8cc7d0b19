/*
 * Adds the operational behavior graph to the workbench under the same window id used in the window
 * extension's metadata. It is placed by a sort key from the shared graph ordering and always
 * reports itself available.
 */
using System.ComponentModel.Composition;
using System.ComponentModel;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.DorvatiaA2L.Graphs
{
    [ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
    [ExportMetadata("Location", 6)]
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        public OperationalBehaviorGraphWorkbenchWindow()
        {
        }

        
        public string WindowId => "OperationalBehaviorGraphWindow";
        /// <summary>
        /// Looked up in Config.Ordering by WindowId on every read; no value is cached.
        /// </summary>
        public string SortKey => Best.Graphs.Config.Ordering[WindowId];
        public bool Available => true;

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
