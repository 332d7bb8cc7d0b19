/*
 * Exports a MEF self-test extension whose ExtensionGuid matches the one on
 * SelfTestWindowExtension. CanExecute ignores the project context and reports every project as
 * eligible. The window id is read from a string-table entry.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;
using System.Text;

namespace Accessors
{
    [Export(typeof(ISelfTestExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    class SelfTestExtension : ISelfTestExtensionPoint
    {
        public SelfTestExtension()
        {
        }

        public bool CanExecute(IProjectContext projectContext)
        {
            return true;
        }

        public string WindowId { get => StringTable.GetString(6155); }
    }
}
