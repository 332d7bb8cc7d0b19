using System.Xml.Linq;

namespace Ixnemex.IO
{
    /// <summary>
    /// Brings an older projectInfo document up to the current format before it is loaded.
    /// </summary>
    public interface IProjectInfoPreprocessor
    {
        void PreprocessProjectInfoDocument(XDocument projectInfoDocument);
    }
}
