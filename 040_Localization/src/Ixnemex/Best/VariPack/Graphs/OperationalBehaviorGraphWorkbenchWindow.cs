/*
 * Registers, through MEF export, a workbench window entry for the operational behavior graph, with
 * placement metadata and an identifier that window extensions can target. The host reads WindowId,
 * SortKey and Available. SortKey comes from the configured ordering under the same key that
 * WindowId returns.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs;
using Ixnemex.Best.Graphs.Factory;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;

namespace Ixnemex.Best.VariPack.Graphs
{
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("Location", 6)]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {

        private IConfigurationManager _configurationManager;

        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            _configurationManager = configManager;
        }

        public string SortKey
        {
            get
            {
                // Not cached: the ordering is read from Config on each get.
                return Config.Ordering["OperationalBehaviorGraphWindow"];
            }
        }
        public string WindowId
        {
            get
            {
                return "OperationalBehaviorGraphWindow";
            }
        }

        public bool Available => true;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when the argument is
        /// left out.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
