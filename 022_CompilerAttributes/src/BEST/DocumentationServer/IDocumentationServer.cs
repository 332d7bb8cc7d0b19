using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Documentation;

namespace BEST.DocumentationServer
{
  /// <summary>
  /// Serves the local documentation and keeps it in step with the online copy.
  /// </summary>
  public interface IDocumentationServer
  {
    /// <summary>
    /// Downloads the online files of the section to the local documentation folder.
    /// </summary>
    Task<bool> DownloadAsync(SectionDocumentInfo sectionDocumentInfo, IProgress<int> progress, CancellationToken token);

    /// <summary>
    /// Tells whether the online files of the section are newer than the local ones.
    /// </summary>
    Task<bool> IsUpdateAvailableAsync(SectionDocumentInfo sectionDocumentInfo, CancellationToken token);
  }
}
