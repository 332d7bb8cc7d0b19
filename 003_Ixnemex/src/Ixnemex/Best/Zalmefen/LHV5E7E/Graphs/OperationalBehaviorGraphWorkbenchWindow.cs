/*
 * Exports, through MEF metadata, a workbench window extension placed at the bottom location, with
 * a fixed window id, a sort key localized from that id and constant availability; it can raise
 * property change notifications but holds no state.
 */
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Common;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.Graphs
{
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("Location", WorkbenchWindowLocation.Bottom)]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, System.ComponentModel.INotifyPropertyChanged
    {
        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
        }

        /// <summary>
        /// The key is derived from WindowId, so renaming the id also changes the text passed to the
        /// localizer.
        /// </summary>
        public string SortKey { get { return Localizer.Default.Localize(this.WindowId); } }
        public string WindowId { get { return "OperationalBehaviorGraphWindow"; } }
        public bool Available { get { return true; } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local keeps an unsubscribe on another thread between the
            // null check and the call from causing a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
    }
}
