/*
 * Compressor selection dialog that walks a tree of setup items from CompressorChoiceHandler. The
 * constructor finds the last-edited parameter in the controller view and flattens the tree, from
 * SetupItem.Base down, into searchableItems, which holds only the final-choice leaves, for search.
 * UpdateItemsList fills the shared Items list one of two ways. When there is no search text or an
 * item is selected, it shows the children of the current setup. Otherwise it shows the filtered
 * search suggestions. Both paths hide legacy items unless ShowObsolete is set, and hide expert
 * items below user level 100. Ok_Executed writes the chosen item's name back into the parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Extensions;

using Ixnemex.Best.LFC100.Properties;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.LFC.Models.SetupItemHandlers;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Graphs;

using Microsoft.Extensions.DependencyInjection;

using CommunityToolkit.Mvvm.DependencyInjection;

namespace Ixnemex.Best.LFC100.ViewModel
{
    public class CompressorSelectionDialogViewModel : BaseItemSelectionDialogViewModel
    {
        private readonly IApplicationService applicationService;

        private readonly CompressorChoiceHandler setupItemsHandler;

        private ParameterViewModel parameter;

        private bool showObsolete;

        private bool obsolete;

        private readonly List<SetupItemViewModel> searchableItems = new List<SetupItemViewModel>();

        public CompressorSelectionDialogViewModel(IApplicationService applicationService, IDataService dataService, IExtensionManager extensionManager, IProjectContextProvider projectContextProvider) : base(applicationService, extensionManager, projectContextProvider.ProjectContext)
        {
            this.applicationService = applicationService;

            // Constructor arguments of the handler are resolved from the Ioc.Default service
            // provider.
            setupItemsHandler = ActivatorUtilities.CreateInstance<CompressorChoiceHandler>(Ioc.Default);

            var viewViewModel = dataService.GetViewViewModel(Best.Common.UI.Constants.ViewIdentifiers.ControllerView);

            if (viewViewModel != null)
            {
                // Stays null if the controller view or the matching parameter is missing, and
                // Ok_Executed then writes nothing.
                parameter = viewViewModel.Parameters.FirstOrDefault(c => string.Equals(c.Id, ParameterViewModelExtensionPoint.LastEditedParameterId));
            }

            ObsoleteHeader = Resources.CompressorWizardObsoleteHeader;

            HeaderText = Resources.CompressorWizardHeader;

            SearchLabel = Resources.SearchLabel;

            var setupItemBases = setupItemsHandler.GetSetupItems(SetupItem.Base);

            foreach (var setupItemBase in setupItemBases)
            {
                // The root is passed both as the parent model and as the item whose children are
                // listed.
                AddSetupItemToSet(null, setupItemBase, setupItemBase);
            }

            ShowSearchboxVisible = true;

            UpdateItemsList();
        }

        public override bool ShowObsoleteVisible
        {
            get
            {
                return showObsolete;
            }

            set
            {
                showObsolete = value;
                RaisePropertyChanged(nameof(ShowObsoleteVisible));
            }
        }

        public override bool ShowObsolete
        {
            get
            {
                return obsolete;
            }

            // Changing the filter rebuilds the list at once instead of raising its own change
            // notification.
            set
            {
                obsolete = value;
                UpdateItemsList();
            }
        }

        /// <summary>
        /// Each call wraps parentModel in a view model that becomes the Parent of everything found
        /// at this level. Children marked UltimateSelection become searchable leaves. Any other
        /// child becomes the parent model of a nested call, so a leaf's Parent chain follows the
        /// path taken to reach it.
        /// </summary>
        private void AddSetupItemToSet(SetupItemViewModel parent, SetupItem parentModel, SetupItem item)
        {
            var parentViewModel = new SetupItemViewModel(parentModel, applicationService, ProductImageProviderHolder.Value)
            {
                Parent = parent,
            };

            var sisToAdd = setupItemsHandler.GetSetupItems(item);

            foreach (var setupItem in sisToAdd)
            {
                // Overwritten for each child, so after the loop it refers to the last child.
                parentModel.NextSetupItem = setupItem;
                if (setupItem.UltimateSelection)
                {
                    searchableItems.Add(
                        new SetupItemViewModel(
                            setupItem,
                            applicationService,
                            ProductImageProviderHolder.Value)
                        {
                            Parent = parentViewModel,
                        });
                }
                else
                {
                    AddSetupItemToSet(parentViewModel, setupItem, item);
                }
            }
        }

        protected override List<SetupItemViewModel> SearchableItems => searchableItems;

        protected sealed override void UpdateItemsList()
        {
            ColumnHeaderTexts = StringArrayHolder.Value;

            // Browse mode: an empty search box, or a selection already made, shows the next level
            // instead of search hits.
            if (string.IsNullOrWhiteSpace(SearchText) || SelectedItem != null)
            {
                // With no current setup, the list starts from the root choices.
                var compressorChoices = setupItemsHandler.GetSetupItems(CurrentSetup?.Model ?? SetupItem.Base);

                // Checked before filtering, so the obsolete toggle is offered whenever any choice
                // is legacy, even while legacy items are hidden.
                ShowObsoleteVisible = compressorChoices.Any((item) => item.Legacy);

                // For example, a legacy expert item is listed only when ShowObsolete is true and
                // the user level is 100 or more.
                var setupItems = compressorChoices.Where((item) => ShowObsolete || !item.Legacy).Where((item) => Parameter.UserLevel >= 100 || !item.IsExpertSetupItem).Select((item) => new SetupItemViewModel(item, applicationService, ProductImageProviderHolder.Value)).ToArray();

                // When nothing is left to choose, Items is not cleared, so the previous level
                // stays on screen.
                _finalSelect = setupItems.Length == 0;

                if (!_finalSelect)
                {
                    Items.Clear();

                    foreach (var item in setupItems)
                    {
                        Items.Add(item);
                    }

                    // Items[0] is present here because the list was refilled from a non-empty
                    // array.
                    Header = Items[0].SelectionTypeName;

                    if (string.IsNullOrEmpty(Header))
                    {
                        Header = CurrentSetup?.Model.LastItem?.Name ?? string.Empty;
                    }

                    // A single final choice is selected automatically.
                    if (Items.Count == 1 && Items[0].UltimateSelection)
                    {
                        SelectedItem = Items[0];
                    }
                }
            }
            else
            {
                // Search mode always clears the list, even when no suggestion passes the filters.
                Items.Clear();

                Header = Resources.CompressorWizardHeaderSearch;

                ShowObsoleteVisible = SearchSuggestions.Any((item) => item.Model.Legacy);

                var setupItems = SearchSuggestions.Where((item) => ShowObsolete || !item.Model.Legacy).Where((item) => Parameter.UserLevel >= 100 || !item.Model.IsExpertSetupItem).ToArray();

                foreach (var item in setupItems)
                {
                    Items.Add(item);
                }

                _finalSelect = setupItems.Length == 0;
            }

            // _finalSelect may have changed in either branch, so the Ok command re-checks whether
            // it can run.
            OkCommand.NotifyCanExecuteChanged();
        }

        protected override void Ok_Executed()
        {
            // Sends a notification with empty text on the CompressorChoice token.
            var finalCompressorChoice = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Best.LFC100.Constants.MessageTokens.CompressorChoice);

            if (parameter != null)
            {
                // Takes the name from the last entry in SelectedItems.
                parameter.UserValue = SelectedItems[SelectedItems.Count - 1].Name;
            }
        }
    }
}
