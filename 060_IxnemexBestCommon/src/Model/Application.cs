using System.Reflection;

namespace Ixnemex.Best.Common.Model
{
    /// <summary>
    /// The running desktop program.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// The program's name: the name of its entry assembly.
        /// </summary>
        public static string ApplicationName => Assembly.GetEntryAssembly()?.GetName().Name ?? string.Empty;
    }
}
