using System.Resources;

namespace Ixnemex.Best
{
    /// <summary>
    /// Resolves text ids against every resource manager that has been registered, so register one
    /// before calling Resolve.
    /// </summary>
    public interface IStringConstantResolver
    {
        /// <summary>
        /// Registers a resource manager used for resolving texts.
        /// </summary>
        void RegisterResourceManager(ResourceManager resourceManager);

        /// <summary>
        /// Resolves the text with the given text id using the given format.
        /// </summary>
        string Resolve(string textId, string stringFormat);
    }
}
