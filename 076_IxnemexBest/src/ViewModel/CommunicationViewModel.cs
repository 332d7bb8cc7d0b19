/*
 * Keeps the current project manager and project context in step with the data service and reports
 * whether that context is connected. On every DataChanged event, and once during construction, it
 * reads the project manager and passes the new and old contexts to ProjectContextChanged. That
 * method moves the ConnectionStatusChanged subscription from the old context to the new one, and
 * each status change re-announces IsConnected.
 */
using System;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Managers;

namespace Ixnemex.Best.ViewModel
{
    public abstract class CommunicationViewModel : ViewModelBase
    {
        protected readonly IDataService DataService;

        private ProjectManager projectManager;
        private IProjectContext projectContext;

        protected CommunicationViewModel(IDataService dataService)
        {
            if (dataService == null)
            {
                throw new ArgumentNullException(nameof(dataService));
            }

            DataService = dataService;

            DataService.DataChanged += DataChanged;

            // Running the refresh once here means ProjectContext and ProjectManager are already
            // set when a derived constructor body runs.
            DataChanged(this, EventArgs.Empty);
        }

        protected ProjectManager ProjectManager { get => projectManager; private set => projectManager = value; }

        protected IProjectContext ProjectContext { get => projectContext; private set => projectContext = value; }

        private void DataChanged(object sender, EventArgs e)
        {
            var dataServiceProjectManager = DataService.GetProjectManager();
            // A null manager stays null, but a manager of any type other than ProjectManager makes
            // the cast throw.
            ProjectManager = (ProjectManager)dataServiceProjectManager;

            ProjectContextChanged(dataServiceProjectManager?.ProjectContext, ProjectContext, e);
        }

        /// <summary>
        /// Detaches from the old context before attaching to the new one, so passing the same
        /// context for both leaves exactly one subscription. Overrides should call this method to
        /// keep ProjectContext updated.
        /// </summary>
        protected virtual void ProjectContextChanged(IProjectContext newProjectContext, IProjectContext oldProjectContext, EventArgs e)
        {
            if (oldProjectContext != null)
            {
                oldProjectContext.ConnectionStatusChanged -= HandleConnectionStatusChanged;
            }

            if (newProjectContext != null)
            {
                newProjectContext.ConnectionStatusChanged += HandleConnectionStatusChanged;
            }

            ProjectContext = newProjectContext;
        }

        private void HandleConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// False when there is no project context.
        /// </summary>
        public bool IsConnected => ProjectContext?.IsConnected == true;
    }
}
