/*
 * Builds a counters-and-statistics graph view on demand. Each Create call makes a new T, asks it
 * for a graph provider for the current project context, and hands that provider and the language
 * service to a new CountersAndStatisticsGraphView.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Best.Graphs.View;
using System;
using System.Windows;

namespace Ixnemex.Best.Graphs.Factory
{
    public class
        CountersAndStatisticsGraphFactory<T> : IFrameworkElementFactory
        where T : ICountersAndStatisticsGraphProviderFactory, new() {
        private readonly IProjectContextProvider _projectContextProvider;
        private readonly ILanguageService _languageService;

        /// <summary>
        /// Only the project context provider is checked for null; the language service is stored as
        /// given.
        /// </summary>
        public CountersAndStatisticsGraphFactory(IProjectContextProvider projectContextProvider, ILanguageService languageService) {
            if (projectContextProvider == null) {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            _projectContextProvider = projectContextProvider;
            _languageService = languageService;
        }

        public FrameworkElement Create() {
            // The new() constraint lets a fresh provider factory be created on every call, so no
            // factory instance is shared between views.
            var tF = new T();

            // The cast throws InvalidCastException if the factory returns an object that is not an
            // ICountersAndStatisticsGraphProvider.
            var graphProvider = (ICountersAndStatisticsGraphProvider)tF.Create(_projectContextProvider.ProjectContext);

            var view = new CountersAndStatisticsGraphView(){
                LanguageService = _languageService
            } ;
            ((GraphViewBase)view).GraphProvider = graphProvider;

            return view;
        }
    }
}
