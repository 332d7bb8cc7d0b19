/*
 * Registers through MEF a workbench window extension that shares the extension GUID used by the
 * other exports here, sits at location 6, always reports itself available, and takes its window id
 * from the string table. Its sort key is recomputed on every read, and PropertyChanged
 * notifications go out through OnPropertyChanged.
 */
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using BEST.Common.UI.Extensions;


using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Extension.Models;
using Ixnemex.Best.Common.Models;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.Zalmefen.LHV6E.Graphs
{
    [Export(typeof(IWorkbenchWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    [ExportMetadata("Location", 6)]
    public class OperationalBehaviorGraphWorkbenchWindow : IWorkbenchWindowExtensionPoint
        , INotifyPropertyChanged
    {
        [ImportingConstructor]
        public OperationalBehaviorGraphWorkbenchWindow(IConfigurationManager configManager)
        {
        }

        public string SortKey
        {
            get
            {
                // The key is computed on each get from two delegate results, the second read from
                // this instance, so nothing is cached between reads.
                return InstanceHolder010.Apply(StyleSentinel.Invoke(), SortKeyPartReader.Invoke(this));
            }
        }

        public string WindowId => StringTable.ReadString(6296);

        public bool Available => true;

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first means a subscriber removed between the null check and the
            // call cannot cause a NullReferenceException.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion // INotifyPropertyChanged
    }
}
