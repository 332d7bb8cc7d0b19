/*
 * Exports a workbench window extension through MEF, with an extension GUID and location 6 as
 * metadata. Its window id comes from string resources and is also the key looked up in
 * Config.Ordering to get its sort key. Available is fixed at true.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common;
using Ixnemex.Best.Graphs;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Support;

namespace Ixnemex.LMC320.Graphs
{
	[Export(typeof(IWorkbenchWindowExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
	[ExportMetadata("Location", 6)]
	public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint, INotifyPropertyChanged
	{
		[ImportingConstructor]
		public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
		{
		}

		public string SortKey => Config.Ordering[WindowId];
		public string WindowId => StringResources.ReadString(1);
		public bool Available => true;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// The null-conditional call skips raising the event when no handler is attached, and
			// CallerMemberName fills in the calling member's name.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
