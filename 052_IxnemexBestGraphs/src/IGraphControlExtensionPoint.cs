using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Graphs
{
    /// <summary>
    ///  Extension point for creating a graph control.
    /// </summary>
    public interface IGraphControlExtensionPoint : IWindowExtensionPoint
    {
        /// <summary>
        /// Creates a graph display
        /// </summary>
        /// <returns>a valid framework element, otherwise return null</returns>
        FrameworkElement CreateGraphControl(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider, ILanguageService languageService);

    }
}
