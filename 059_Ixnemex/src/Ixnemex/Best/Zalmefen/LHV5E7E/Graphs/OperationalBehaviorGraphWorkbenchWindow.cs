/*
 * Exports a workbench window entry under the same extension guid and window id as the graph window
 * extension, always reporting itself available and taking its sort key from the configured
 * ordering.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.Graphs
{
    /// <summary>
    /// Location 6 is export metadata only; the ExtensionGuid must match the graph window
    /// extension's.
    /// </summary>
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("Location", 6)]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        /// <summary>
        /// The injected configuration manager is accepted but not stored.
        /// </summary>
        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
        }

        /// <summary>
        /// Recomputed on every read by looking up Config.Ordering with WindowId.
        /// </summary>
        public string SortKey => Config.Ordering[WindowId];

        /// <inheritdoc />
        public string WindowId => "OperationalBehaviorGraphWindow";
        
        /// <summary>
        /// Always true, so no property change is ever needed for availability.
        /// </summary>
        public bool Available => true;
        
        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event invoker for the PropertyChanged event
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional invoke skips raising the event when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
