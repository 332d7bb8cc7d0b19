/*
 * Exports a workbench entry for the window with the id OperationalBehaviorGraphWindow, the same id
 * the graph extension's metadata names. It always reports itself available and reads its sort key
 * from Config.Ordering by that id.
 */
using System.Collections.Immutable;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Graphs
{
	[Export(typeof(IWorkbenchWindowExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    [ExportMetadata("Location", 6)]
	public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
	{
		private IConfigurationManager configManager;

		/// <summary>
		/// The composition container builds this part through this constructor and supplies the
		/// configuration manager.
		/// </summary>
		[ImportingConstructor]
		public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
		{
			this.configManager = configManager;
		}

		/// <summary>
		/// The lookup runs on every read, keyed by WindowId.
		/// </summary>
		public string SortKey { get { return Config.Ordering[this.WindowId]; } }

		public string WindowId { get { return "OperationalBehaviorGraphWindow"; } }

		public bool Available
		{
			get
			{
				// This extension point will always be available.
				return true;
			}
		}

        #region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling property's name, and the null-conditional call
		/// skips raising when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

        #endregion
    }
}
