/*
 * Exports, through MEF, a workbench window entry for the operational behavior graph, linked by the
 * same ExtensionGuid and window id to the window extension that supplies its element factory. Its
 * sort key comes from a shared ordering table, and it always reports itself available.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;

namespace Ixnemex.Best.VariPack2.Graphs
{
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    [ExportMetadata("Location", 6)] // DockState.BottomAutoHide
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        #region Private Fields
        /// <summary>
        /// Interface for providing methods for accessing configurations for a specific device type.
        /// </summary>
        private IConfigurationManager _configurationManager;

        #endregion

        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            this._configurationManager = configManager;
        }

        #region IWorkbenchWindowExtensionPoint

        public string SortKey
        {
            get
            {
                // Looks up the shared ordering table by this window's id, so renaming WindowId
                // changes which entry is read.
                return Ixnemex.Best.Graphs.Config.Ordering[this.WindowId];
            }
        }

        public string WindowId
        {
            get
            {
                // Matches the WindowId metadata of the window extension for this graph.
                return "OperationalBehaviorGraphWindow";
            }
        }

        public bool Available 
        { 
            get 
            {
                return true;
            } 
        }
        #endregion


        #region INotifiyPropertyChanged implementation


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying to a local keeps a handler removed on another thread between the check and
            // the call from causing a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null) return;

            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
