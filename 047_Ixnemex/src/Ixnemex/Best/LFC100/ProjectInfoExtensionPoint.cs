/*
 * Gives the host this product's project-info preprocessor. Each call creates a new instance, so
 * callers never share one.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.IO;
using Ixnemex.LFC100.ProjectInfo;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(IProjectInfoExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class ProjectInfoExtensionPoint : IProjectInfoExtensionPoint
  {
    public ProjectInfoExtensionPoint()
    {
    }

    public IProjectInfoPreprocessor GetProjectInfoPreprocessor()
    {
      return new ProjectInfoPreprocessor();
    }
  }
}
