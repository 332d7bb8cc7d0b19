/*
 * Exports the CM-RC-01 project-info extension point, which returns a new ProjectInfoPreprocessor
 * on every request and keeps no state.
 */
using System.ComponentModel.Composition;
using Ixnemex.ICP;
using Ixnemex.ICP.ProjectInfo;
using Ixnemex.Best.Common.Extension;
using Ixnemex.IO;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IProjectInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class ProjectInfoExtensionPoint : IProjectInfoExtensionPoint
    {
        public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
        {
            return new ProjectInfoPreprocessor();
        }
    }
}
