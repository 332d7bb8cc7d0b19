/*
 * Export under the CM-RC-02 extension GUID that supplies the project info preprocessor.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.IO;
using Ixnemex.ICP.ProjectInfo;

namespace Ixnemex.Best.CM_RC_02
{
    [Export(typeof(IProjectInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class ProjectInfoExtensionPoint : IProjectInfoExtensionPoint
    {
        public ProjectInfoExtensionPoint()
        {
        }

        public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
        {
            // Every call creates a new preprocessor, so callers never share its state.
            return new ProjectInfoPreprocessor();
        }
    }
}
