/*
 * Exports a window extension that the host looks up by the "CountersAndStatisticsWindow" id and
 * the shared extension GUID. It supplies only a framework element factory type, and returns null
 * for both the view model type and the window type. The nested factory closes the generic
 * counters-and-statistics graph factory over its provider factory and passes both injected
 * services straight to the base.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
// using Ixnemex.Best.Graphs.ViewModels; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.SE_i1.Graphs;

[Export(typeof(IWindowExtensionPoint))]
[ExportMetadata("WindowId", "CountersAndStatisticsWindow")]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
internal class CountersAndStatisticsWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
{
    /// <summary>
    /// Display name for this window; it names the three kinds of data shown together.
    /// </summary>
    public string Name => "Counters, kWh and Runtime";

    public Type? GetViewModelType()
    {
        // No view model type is supplied, so the factory returned below is this extension's only
        // UI contribution.
        return null;
    }

    public Type? GetFrameworkElementFactoryType()
    {
        // Returns a type rather than an instance, so the factory is built from it elsewhere.
        return typeof(CountersAndStatisticsFrameworkElementFactory);
    }

    public Type? GetWindowType()
    {
        return null;
    }

    /// <summary>
    /// Adds no members; it only fixes the generic provider factory argument so that a concrete,
    /// non-generic type can be returned above.
    /// </summary>
    public class CountersAndStatisticsFrameworkElementFactory : CountersAndStatisticsGraphFactory<CountersAndStatisticsGraphProviderFactory>
    {
        public CountersAndStatisticsFrameworkElementFactory(IProjectContextProvider projectContextProvider,
            ILanguageService languageService)
            : base(projectContextProvider, languageService)
        {
        }
    }
}
