/*
 * Presents a compressor choice as a step-by-step hierarchy and writes the chosen names back into
 * project parameters when the dialog is confirmed. The constructor walks the choice handler's
 * setup tree once to collect searchable items, then fills the first list level. UpdateItemsList
 * rebuilds the visible Items either from search suggestions or from the children of the current
 * setup, hiding legacy and expert items as the user's settings require. Ok_Executed takes the last
 * two entries of SelectedItems and stores their names.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.VariPack.CompressorSelection;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariPack
{
    /// <summary>
    /// Contains logic and presentation components for the COMPRESSOR selection.
    /// </summary>
    public class CompressorSelectionDialogViewModel : BaseItemSelectionDialogViewModel
    {
        private readonly IApplicationService _applicationService;
        private readonly CompressorSelection.CompressorChoiceHandler _choiceHandler;
        private ParameterViewModel _parameterWithLinkToCompressorType;
        /// <summary>
        /// Null when the current project has no BuildCompCode text parameter; Ok_Executed then
        /// skips it.
        /// </summary>
        private ParameterText _buildCompCode;
        private bool _showObsoleteVisible;
        private bool _showObsolete;
        /// <summary>
        /// Filled only during construction by CreateHierarchy; the base class reads it through
        /// SearchableItems.
        /// </summary>
        private readonly List<SetupItemViewModel>
                _searchableItems;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationService"></param>
        /// <param name="dataService"></param>
        /// <param name="extensionManager"></param>
        /// <param name="projectContextProvider"></param>
        public CompressorSelectionDialogViewModel(IApplicationService applicationService, IDataService dataService, IExtensionManager extensionManager, IProjectContextProvider projectContextProvider)
            : base(applicationService, extensionManager, projectContextProvider.ProjectContext)
        {
            this._applicationService = applicationService;
            this._searchableItems = new List<SetupItemViewModel>();

            // The handler is built from the global Ioc container, so its own dependencies must be
            // registered there before this dialog is created.
            _choiceHandler = Microsoft.Extensions.DependencyInjection.ActivatorUtilities.
                CreateInstance<CompressorSelection.CompressorChoiceHandler>(CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default);

            var view = dataService.GetViewViewModel(ViewId.Properties);
            if (view != null)
            {
                // Stays null when the Properties view is missing or holds no parameter with the
                // last-edited id; Ok_Executed checks for that.
                _parameterWithLinkToCompressorType = view.Parameters.FirstOrDefault(
                    p => p.Id == ParameterViewModelExtensionPoint.LastEditedParameterId);
            }

            _buildCompCode =
                dataService.GetProjectManager().ProjectContext.CurrentProject.GetParameter<ParameterText>(
                    VariPackParameters.BuildCompCode);

            ObsoleteHeader = Properties.Resources.CompressorWizardObsoleteHeader;
            HeaderText = Properties.Resources.CompressorWizardHeader;
            SearchLabel = Properties.Resources.SearchLabel;

            // Each root entry is both the node and the start of the build chain, so the walk for
            // each root starts over from that root.
            var setupItems = _choiceHandler.GetSetupItems(SetupItem.RootSetupItem);

            foreach (var item in setupItems)
            {
                CreateHierarchy(null, item, item);
            }

            ShowSearchboxVisible = true;
            // Runs after the hierarchy walk so the first level is shown with the search box
            // already enabled.
            UpdateItemsList();
        }

        /// <summary>
        /// Shows if the obsolete optional components.
        /// </summary>
        public override bool ShowObsoleteVisible
        {
            get => _showObsoleteVisible;
            set
            {
                _showObsoleteVisible = value;
                RaisePropertyChanged(nameof(ShowObsoleteVisible));
            }
        }

        /// <summary>
        /// Show obsolete optional components.
        /// </summary>
        public override bool ShowObsolete
        {
            get => _showObsolete;
            set
            {
                // Changing the flag rebuilds the list at once, so legacy items appear or vanish
                // without any other call.
                _showObsolete = value;
                UpdateItemsList();
            }
        }

        /// <summary>
        /// Returns null when item's children are ultimate selections, which tells the caller to
        /// register item as a searchable leaf. Otherwise it returns a node whose Parent links let a
        /// leaf reach the root.
        /// </summary>
        private CompressorSelectionItemViewModel CreateHierarchy(CompressorSelectionItemViewModel parent, SetupItem item, SetupItem buildOrderSetupItem)
        {
            CompressorSelectionItemViewModel newParent = new CompressorSelectionItemViewModel(item, _applicationService)
            {
                Parent = parent
            };
            var setupItems = _choiceHandler.GetSetupItems(buildOrderSetupItem);

            foreach (var setupItem in setupItems)
            {
                // The recursion passes the same buildOrderSetupItem, so only the NextSetupItem
                // links set here change what each deeper GetSetupItems call receives.
                item.NextSetupItem = setupItem;
                // The first ultimate child ends the loop, so any later siblings of that child are
                // not walked.
                if (setupItem.UltimateSelection)
                {
                    // Do not add a ultimate child to a parent.
                    return null;
                }

                var child = CreateHierarchy(newParent, setupItem, buildOrderSetupItem);

                // For example, if B's children are ultimate, CreateHierarchy for B returns null,
                // and B is stored as searchable with the node for A as its parent.
                if (child == null)
                {
                    _searchableItems.Add(new CompressorSelectionItemViewModel(setupItem, _applicationService)
                    {
                        Parent = newParent
                    });
                }
            }

            return newParent;
        }

        /// <summary>
        /// Returns the searchable items.
        /// </summary>
        protected override List<SetupItemViewModel> SearchableItems => _searchableItems;

        /// <summary>
        /// Update list with items for selected setupitem.
        /// </summary>
        protected sealed override void UpdateItemsList()
        {
            // Search mode applies only while nothing is selected; once an item is picked, the
            // hierarchy view takes over again.
            if (!string.IsNullOrWhiteSpace(SearchText) && SelectedItem == null)
            {
                ColumnHeaderTexts = new string[0];
                Items.Clear();
                Header = Properties.Resources.CompressorWizardHeaderSearch;

                // Legacy entries are dropped unless ShowObsolete is set, and expert entries are
                // dropped for user levels below 100.
                ShowObsoleteVisible = SearchSuggestions.Any(p => p.Model.Legacy == true);

                // Get the filtered items, filtering on obsolete items,
                // and then create a view model collection from it.
                var filteredItems = SearchSuggestions.
                    Where(
                        c => ShowObsolete || c.Model.Legacy == false).
                    Where(
                        c => Parameter.UserLevel >= 100 || (Parameter.UserLevel < 100 && c.Model.IsExpertSetupItem == false)).ToArray();

                foreach (var item in filteredItems)
                {
                    Items.Add(item);
                }

                // An empty result marks a final selection, which the OK command's can-execute
                // check relies on.
                _finalSelect = filteredItems.Length == 0;

                OkCommand.NotifyCanExecuteChanged();
                return;
            }

            // With no current setup, the list starts from the root items.
            var setupItems = _choiceHandler.GetSetupItems(CurrentSetup?.Model ?? SetupItem.RootSetupItem);

            ShowObsoleteVisible = setupItems.Any(p => p.Legacy == true);

            // Get the filtered items, filtering on obsolete items,
            // and then create a view model collection from it.
            var filteredItemsByHierarchy = setupItems.
                Where(
                    c => ShowObsolete || c.Legacy == false).
                Where(
                    c => Parameter.UserLevel >= 100 || (Parameter.UserLevel < 100 && c.IsExpertSetupItem == false)).
                Select(CreateSetupViewModel).
                ToArray();

            // When no children remain, Items keeps the previous level, so the last chosen level
            // stays visible.
            _finalSelect = filteredItemsByHierarchy.Length == 0;

            if (!_finalSelect)
            {
                Items.Clear();
                foreach (var item in filteredItemsByHierarchy)
                {
                    Items.Add(item);
                }

                // Items is not empty here because _finalSelect is false.
                Header = Items[0].SelectionTypeName;
                if (string.IsNullOrEmpty(Header))
                {
                    // Falls back to the name of the current setup's last item; at the root with no
                    // CurrentSetup, this gives null.
                    Header = CurrentSetup?.Model.LastItem.Name;
                }

                // A single remaining ultimate choice is selected automatically, so the user does
                // not have to click it.
                if (Items.Count == 1)
                {
                    if (Items[0].UltimateSelection)
                    {
                        SelectedItem = Items[0];
                    }
                }
                // The three motor-selection column titles are used only when the base reports
                // multiple columns; otherwise no headers are shown.
                ColumnHeaderTexts = HasMultipleColumns ? 
                    new[]
                {
                        Properties.Resources.MotorSelectionMotorCode,
                        Properties.Resources.MotorSelectionMotorConnection,
                        Properties.Resources.MotorSelectionNominalMotorData
                    } : new string[0];
            }

            OkCommand.NotifyCanExecuteChanged();
        }

        private CompressorSelectionItemViewModel CreateSetupViewModel(SetupItem item)
        {
            return new CompressorSelectionItemViewModel(item, _applicationService);
        }
        #region Command handling

        /// <summary>
        /// Ok, setup wizard has completed
        /// </summary>
        protected override void Ok_Executed()
        {
            // A notification with the "NoTrigger" token is sent before the parameter values
            // change.
            var reply = Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), "NoTrigger");
            if (_parameterWithLinkToCompressorType != null)
            {
                // Requires at least two selected items. For selections [A, B, C], this gets B's
                // name.
                _parameterWithLinkToCompressorType.UserValue = SelectedItems[SelectedItems.Count - 2].Name;
            }

            if (_buildCompCode != null)
            {
                // The last selected item, C in the example above, supplies the build code.
                _buildCompCode.UserValue = SelectedItems[SelectedItems.Count - 1].Name;
            }
        }

        #endregion
    }
}
