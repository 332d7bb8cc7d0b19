/*
 * Registers, through MEF, a project-info extension for this product that returns a preprocessor
 * for project information.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.ICP.ProjectInfo;
using Ixnemex.IO;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IProjectInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class ProjectInfoExtensionPoint : IProjectInfoExtensionPoint
    {
        public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
        {
            // A new preprocessor is created on each call, so no state is shared between callers.
            return new ProjectInfoPreprocessor();
        }
    }
}
