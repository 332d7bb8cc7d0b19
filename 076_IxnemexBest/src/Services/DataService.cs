/*
 * Builds and caches the view models the UI reads for the open project: per-view parameter groups,
 * alarms and alarm types. The constructor subscribes to the project manager's status-change event.
 * Each time that event fires, the handler clears the cached views, the per-view parameter lookup
 * and the alarms, rebuilds them from the current project when it is active, and raises DataChanged
 * so listeners can read them again through the getters. Until the first status change, the getters
 * return empty collections. The class also passes extension version queries through to the
 * extension manager and derives a service pack number from their revisions.
 */
namespace Ixnemex.Best.Services
{
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.UI.ViewModels.Models;
    using Ixnemex.Best.Common.UI.Services;
    using Ixnemex.Best.Managers;
    using Ixnemex.Common.Extensions;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.Models.Units;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ixnemex.Best.Shared.PresentationLogic.Parameters;

    public class DataService : IDataService
    {
        #region Private Fields

        /// <summary>
        /// One view model per view of the current project, filled in view order by the
        /// status-change handler and searched by GetViewViewModel.
        /// </summary>
        private readonly List<ViewViewModel> views = new List<ViewViewModel>();

        /// <summary>
        /// Per view, maps parameter Id to Parameter. It is used only to stop the same parameter
        /// from getting a second view model within one view, even when two groups of that view list
        /// it.
        /// </summary>
        private readonly Dictionary<ViewId, Dictionary<string, Parameter>> viewParameters = new();

        /// <summary>
        /// Not readonly because the handler first clears this list and then replaces it with a new
        /// one.
        /// </summary>
        private List<AlarmViewModel> alarms = new List<AlarmViewModel>();

        private List<AlarmTypeViewModel> alarmTypes = new List<AlarmTypeViewModel>();
        private readonly ProjectManager projectManager;
        private readonly ITimeZoneManager timeZoneManager;
        private readonly IChoiceHandler<SetupItemDescription, Guid> choiceHandler;
        private readonly Ixnemex.Best.Common.Extension.IExtensionManager extensionManager;
        private readonly IViewService viewService;
        private readonly IStringConstantResolver stringConstResolver;
        private readonly Ixnemex.Best.Common.ILanguageService languageService;
        private readonly IProjectContextProvider projectContextProvider;
        private readonly Ixnemex.Core.Models.Units.IUnitSystemService unitSystemService;
        /// <summary>
        /// Read through ProjectContext on every access rather than stored, so it always reflects
        /// the project manager's current context.
        /// </summary>
        private IProject CurrentProject => projectManager.ProjectContext.CurrentProject;

        #endregion Private Fields

        #region Public Constructors
        /// <summary>
        /// The null checks run before the event subscription on the last line, so a failed check
        /// leaves no handler attached to the project manager.
        /// </summary>
        public DataService(
            ProjectManager projectManager,
            ITimeZoneManager timeZoneManager,
            IChoiceHandler<SetupItemDescription, Guid> choiceHandler,
            Ixnemex.Best.Common.Extension.IExtensionManager extensionManager,
            IViewService viewService,
            IStringConstantResolver stringConstResolver,
            Ixnemex.Best.Common.ILanguageService languageService,
            IProjectContextProvider projectContextProvider,
            IUnitSystemService unitSystemService)
        {
            if (projectManager == null)
                throw new ArgumentNullException(nameof(projectManager));
            if (timeZoneManager == null)
                throw new ArgumentNullException(nameof(timeZoneManager));
            if (choiceHandler == null)
                throw new ArgumentNullException(nameof(choiceHandler));
            if (extensionManager == null)
                throw new ArgumentException(nameof(extensionManager));
            if (stringConstResolver == null)
                throw new ArgumentException(nameof(stringConstResolver));
            if (languageService == null)
                throw new ArgumentException(nameof(languageService));
            this.projectContextProvider = projectContextProvider ?? throw new ArgumentException(nameof(projectContextProvider));
            this.unitSystemService =  unitSystemService?? throw new ArgumentException(nameof(unitSystemService));
            this.projectManager = projectManager;
            this.timeZoneManager = timeZoneManager;
            this.choiceHandler = choiceHandler;
            this.extensionManager = extensionManager;
            this.viewService = viewService;
            this.stringConstResolver = stringConstResolver;
            this.languageService = languageService;
            this.projectManager.ProjectStatusChanged += OnProjectStatusChanged;
        }
        #endregion Public Constructors

        public event EventHandler<EventArgs>? DataChanged;

        public DifferenceMode DifferencesDetailsMode { get; set; }

        public IChoiceHandler<SetupItemDescription, Guid> ChoiceHandler => this.choiceHandler;
        public IProjectContextProvider? GetProjectManager() => projectManager;

        public Ixnemex.Best.Common.Models.ProductExtensionVersion GetProductExtensionVersion()
        {
            // Resolves the version for the extension Guid of the current project context, so it
            // depends on a project context being set.
            return this.extensionManager.GetProductExtensionVersion(this.projectManager.ProjectContext.ExtensionGuid);
        }

        public IEnumerable<Ixnemex.Best.Common.Models.ProductExtensionVersion> GetAllProductExtensionVersions()
        {
            return this.extensionManager.GetAllProductExtensionVersions();
        }

        public int GetServicePackNumber()
        {
            // Finds the largest Revision among all extension versions and keeps only its last two
            // decimal digits. For example, revisions 1201 and 1203 give 1203 % 100 = 3. With no
            // extensions, or all revisions at zero, the result falls back to 1.
            var highest = 0;
            foreach (var ext in this.extensionManager.GetAllProductExtensionVersions())
            {
                if (ext.AssemblyVersion.Revision > highest)
                    highest = ext.AssemblyVersion.Revision;
            }

            if (highest == 0)
                return 1;
            return highest % 100;

        }
        /// <summary>
        /// Gets the viewmodel for a view.
        /// </summary>
        /// <param name="viewId">The viewId in the view.</param>
        /// <returns>Viewmodel that matches the viewId.</returns>
        public ViewViewModel? GetViewViewModel(ViewId viewId)
        {
            // Views are matched by the enum's integer value written as text, so a ViewId whose
            // value is 3 matches a view model with Id "3". The result is null before any project
            // has been activated.
            return views.FirstOrDefault(v => v.Id == ((int)viewId).ToString());
        }

        /// <summary>
        /// Gets all alarm view models.
        /// </summary>
        /// <returns><see cref="IEnumerable{AlarmViewModel}"/>.</returns>
        public IEnumerable<AlarmViewModel> GetAlarmViewModels()
        {
            // Returns the live list. The next status change clears that same list before replacing
            // the field, so a reference held by a caller becomes empty.
            return alarms;
        }

        public IEnumerable<AlarmTypeViewModel> GetAlarmTypeViewModels()
        {
            return alarmTypes;
        }

        public IEnumerable<LanguageViewModel> GetLanguageViewModels()
        {
            // The Select is lazy, so each enumeration creates new LanguageViewModel instances from
            // the supported languages.
            return Ixnemex.Best.Common.SupportedLanguages.Languages.Select(l => new LanguageViewModel(l.NativeName, l.Code));
        }

        /// <summary>
        /// Runs on every status change, whatever the status. Only an active project repopulates the
        /// caches, but DataChanged is raised in every case.
        /// </summary>
        private void OnProjectStatusChanged(object? sender, ProjectChangedEventArgs args)
        {
            // alarmTypes is not cleared here; it is replaced only when an active project rebuilds
            // it.
            views.Clear();
            viewParameters.Clear();
            alarms.Clear();

            var viewExtensions =
                this.extensionManager.GetParameterViewExtensionPoint(this.projectManager.ProjectContext.ExtensionGuid);

            if (args.Status == ProjectStatus.ProjectActive)
            {
                var viewModelExtensionPoint =
                    this.extensionManager.GetParameterViewModelExtensionPoint(this.projectManager.ProjectContext.ExtensionGuid);

                //Views and Parameters
                foreach (var view in CurrentProject.Views)
                {
                    var groups = new List<ParameterGroupViewModel>();
                    foreach (var group in view.Groups)
                    {
                        // The suffix is appended to the model's group name, not to a copy. Each
                        // opened project reads its product configuration afresh, so each group gets
                        // one marker.
                        if (view.ViewId == ViewId.SetupViewDifferences)
                            group.Name = group.Name + "*";
                        if (view.ViewId == ViewId.FirmwareViewDifferences)
                            group.Name = group.Name + "+";

                        // A new provider is made per group and shared by all parameter view models
                        // of that group.
                        var parameterInfoManager = new ParameterInfoProvider(projectManager.ProjectContext.ParameterManager);
                        var parameters = new List<ParameterViewModel>();
                        // The group view model is created before its parameters so that each
                        // parameter view model can hold a reference to it; its Parameters array is
                        // assigned after the loop.
                        var groupVM = new ParameterGroupViewModel(group, viewService);

                        foreach (var parameterId in group.ParameterIds)
                        {
                            // The view's entry is created lazily, so a view whose groups list no
                            // parameter ids gets no entry in viewParameters.
                            if (!viewParameters.ContainsKey(view.ViewId))
                            {
                                viewParameters.Add(view.ViewId, new Dictionary<string, Parameter>());
                            }
                            // Ids that match no project parameter are skipped silently, so the
                            // group shows fewer parameters than it lists.
                            var parameter = CurrentProject.Parameters.FirstOrDefault(p => p.Id == parameterId);
                            if (parameter != null)
                            {
                                // The first group in a view to list an Id gets its view model;
                                // later groups in the same view skip it.
                                if (!viewParameters[view.ViewId].ContainsKey(parameterId))
                                {
                                    viewParameters[view.ViewId].Add(parameter.Id, parameter);

                                    // App.UserLevel is read at build time, so the view models get
                                    // the user level in effect when the project status changed.
                                    var parameterViewModel = new ParameterViewModel(
                                        projectContextProvider.ProjectContext, 
                                        parameter,
                                        groupVM, 
                                        App.UserLevel,
                                        viewModelExtensionPoint,
                                        unitSystemService,
                                        parameterInfoManager, this.extensionManager, this.viewService);

                                    parameters.Add(parameterViewModel);
                                }
                            }
                        }
                        groupVM.Parameters = parameters.ToArray();
                        groups.Add(groupVM);
                    }

                    // Groups keep the order of view.Groups, and parameters keep the order of
                    // group.ParameterIds.
                    views.Add(new ViewViewModel(view, groups.ToArray()));

                    //Alarms
                    alarms = this.projectManager.ProjectContext.AlarmManager.AlarmGroups.SelectMany(g => g.Alarms.Select(a => new AlarmViewModel(this, a, g, this.projectManager.ProjectContext, viewService, stringConstResolver, this.languageService))).ToList();
                    alarmTypes = this.projectManager.ProjectContext.AlarmManager.AlarmTypes.Select(a => new AlarmTypeViewModel(this, a, projectManager.ProjectContext, viewService, this.stringConstResolver)).ToList();
                }
            }

            // Raised last, so subscribers see the fully rebuilt collections, or the cleared ones
            // when the project is not active.
            DataChanged?.Raise(this, args);
        }
    }
}
