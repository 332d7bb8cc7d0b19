/*
 * Exports a self-test extension point through MEF, tagged with ExtensionGuid metadata. It allows
 * execution for every project context and reports the self-test window id.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(ISelfTestExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    class SelfTestExtensionPoint : ISelfTestExtensionPoint
    {
        public bool CanExecute(IProjectContext projectContext)
        {
            // True is returned whatever the context, null included.
            return true;
        }

        public string WindowId
        {
            get
            {
                return BEST_zalmefen.Constants.WindowIdSelfTest;
            }
        }
    }
}
