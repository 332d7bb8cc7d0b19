/*
 * Exports the project-info extension point for this product's extension GUID. Each call creates a
 * new SEi1 preprocessor rather than reusing a shared one.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.IO;

namespace Ixnemex.Best.SE_i1;

[Export(typeof(IProjectInfoExtensionPoint))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
public class ProjectInfoExtensionPoint : IProjectInfoExtensionPoint
{
    public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
    {
        return new Ixnemex.SE_i1.ProjectInfo.SEi1ProjectInfoPreprocessor();
    }
}
