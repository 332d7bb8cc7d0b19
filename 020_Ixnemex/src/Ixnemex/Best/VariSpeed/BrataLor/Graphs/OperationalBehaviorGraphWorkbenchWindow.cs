/*
 * Exports, through MEF, a workbench window for the graphs location, identified as
 * "OperationalBehavior" and always available. Its ExtensionGuid metadata is the same value as the
 * setup-item mapping's export, and its sort position is read from Config.Ordering under the
 * window's identifier.
 */
namespace Ixnemex.Best.VariSpeed.BrataLor.Graphs
{
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Graphs;

    /// <summary>
    /// Implements <see cref="IWorkbenchWindowExtensionPoint" /> and <see cref="INotifyPropertyChanged" />.
    /// Provides the operational behaviour window located in the <see cref="ProgramFeatureLocation.Graphs">graphs location</see>.
    /// </summary>
    [ExportMetadata("Location", (int)ProgramFeatureLocation.Graphs)]
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
    {
        private readonly IConfigurationManager configManager;

        /// <summary>
        /// MEF builds the part through this constructor and supplies the IConfigurationManager
        /// export; without one, composition of this part fails.
        /// </summary>
        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
            this.configManager = configManager;
        }

        /// <inheritdoc />
        public string WindowId
        {
            get { return "OperationalBehavior"; }
        }

        /// <inheritdoc />
        public string SortKey
        {
            // Nothing is cached: each read looks up the ordering entry keyed by WindowId, so
            // changing WindowId changes which entry is used.
            get { return Config.Ordering[WindowId]; }
        }

        /// <inheritdoc />
        public bool Available
        {
            get { return true; }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc />
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes this a no-op with no subscribers; CallerMemberName
            // fills in the calling property's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
