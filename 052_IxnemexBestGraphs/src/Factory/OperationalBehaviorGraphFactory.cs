/*
 * Builds an operational-behavior graph view on demand. Create makes a new T and passes it the
 * current project context, the extension and configuration managers and the context's source
 * selector to obtain a graph provider. The view receives the configuration manager through its
 * constructor and gets the provider, language and unit services, a new AdditionalDataDecorator and
 * the alarm manager's alarm info formatting through its initializer. The project context is read
 * afresh from the provider on each call, so a changed context is used by the next view built.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Best.Graphs.View;
using Ixnemex.Core.Models.Units;
using System;
using System.Windows;

namespace Ixnemex.Best.Graphs.Factory {
    public class
        OperationalBehaviorGraphFactory<T> : IFrameworkElementFactory
        where T : IOperationalBehaviorGraphProviderFactory, new() {
        private readonly IExtensionManager _extensionManager;
        private readonly IConfigurationManager _configManager;
        private readonly IUnitSystemService _unitSystemService;
        private readonly IProjectContextProvider _projectContextProvider;
        private readonly ILanguageService _languageService;

        public OperationalBehaviorGraphFactory(
            IExtensionManager extensionManager,
            IConfigurationManager configManager,
            IProjectContextProvider projectContextProvider,
            ILanguageService languageService,
            IUnitSystemService unitSystemService) {
            // The project context provider, language service and unit system service must not be
            // null; the extension and configuration managers are stored without a check.
            if (projectContextProvider == null) {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            if (languageService == null) {
                throw new ArgumentNullException(nameof(languageService));
            }

            if (unitSystemService == null) {
                throw new ArgumentNullException(nameof(unitSystemService));
            }

            _projectContextProvider = projectContextProvider;
            _languageService = languageService;
            _unitSystemService = unitSystemService;
            _extensionManager = extensionManager;
            _configManager = configManager;
        }

        public FrameworkElement Create() {
            var tF = new T();
            // ProjectContext is read several times in this method; each read goes back to the
            // provider rather than using this local.
            var projectContext = _projectContextProvider.ProjectContext;
            var extensionManager = _extensionManager;
            var configManager = _configManager;
            var sourceSelector = _projectContextProvider.ProjectContext.SourceSelector;

            // The cast throws InvalidCastException if the factory returns an object that is not an
            // IOperationalBehaviorGraphProvider.
            var graphProvider = (IOperationalBehaviorGraphProvider)tF.Create(projectContext, extensionManager, configManager, sourceSelector);

            return new OperationalBehaviorGraphView(_configManager) {
                AdditionalDataDecorator = new AdditionalDataDecorator(_projectContextProvider.ProjectContext.ParameterManager),
                LanguageService = _languageService,
                UnitSystemService = _unitSystemService,
                GraphProvider = graphProvider,
                AlarmInfoFormatting = _projectContextProvider.ProjectContext.AlarmManager.AlarmInfoFormatting,
            };
        }
    }
}
