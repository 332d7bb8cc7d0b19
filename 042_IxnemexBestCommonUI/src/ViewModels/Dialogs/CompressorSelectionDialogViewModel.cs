/*
 * Drives a compressor selection dialog. The constructor walks the choice handler's setup items
 * from the root to collect search candidates. UpdateItemsList then fills Items either with the
 * children of the current setup step or with filtered search suggestions. Item view models receive
 * this instance as their image provider, and bitmaps are loaded once per id through the product
 * extension point. When OK runs, the chosen items are written back into the Parameter objects
 * passed to the constructor, matched by each item's OutputKey.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Products.CompressorSelection;
using CommunityToolkit.Mvvm.Messaging;

using Resources = Ixnemex.Best.Products.Properties.Resources;
using System.Windows.Media.Imaging;
using Ixnemex.Core.Models;


namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class CompressorSelectionDialogViewModel : BaseItemSelectionDialogViewModel, IProductImageProvider
    {
        private readonly IApplicationService _applicationService;
        private readonly CompressorChoiceHandler _choiceHandler;
        private readonly ICompressorSelectionExtensionPoint _productSpecificExtensionPoint;
        private readonly Dictionary<string, BitmapImage> _imageCache = new();
        private readonly List<SetupItemViewModel> _searchableItems = new();
        /// <summary>
        /// Maps an output key to the Parameter that receives the selection on OK; it is filled once
        /// from the constructor's tuples.
        /// </summary>
        private readonly Dictionary<string, Parameter> resultValues;
        private bool _showObsoleteVisible;
        private bool _showObsolete;

        public CompressorSelectionDialogViewModel(IApplicationService applicationService,
            CompressorChoiceHandler choiceHandler, IExtensionManager extensionManager,
            IProjectContext projectContext,
            params (string OutputKey, Parameter resultParameter)[] outputParameters) : base(
            applicationService, extensionManager, projectContext)
        {
            _applicationService = applicationService;
            _choiceHandler = choiceHandler;
            // projectContext must not be null here; its ExtensionGuid picks the product extension
            // point that getBitmapImage later uses for loading images.
            _productSpecificExtensionPoint = extensionManager.GetCompressorSelectionExtensionPoint(
                projectContext!.ExtensionGuid);
            // ToDictionary throws if two tuples share an OutputKey, so each key may appear only
            // once.
            resultValues = outputParameters.ToDictionary(c => c.OutputKey, c => c.resultParameter);

            ObsoleteHeader = Resources.CompressorWizardObsoleteHeader;
            HeaderText = Resources.CompressorWizardHeader;
            SearchLabel = Resources.SearchLabel;

            SetupItem[] rootSetupItems = _choiceHandler.GetSetupItems(SetupItem.RootSetupItem);

            foreach (SetupItem rootSetupItem in rootSetupItems)
            {
                // Only the side effect matters here: building the tree fills _searchableItems, and
                // the returned view model is discarded.
                SetupItemViewModel ultimateItem = FillItemTree(null, rootSetupItem, rootSetupItem);
            }


            ShowSearchboxVisible = true;

            // Builds the first visible list; with no CurrentSetup model this lists the children of
            // the root setup item.
            UpdateItemsList();
        }

        private Dictionary<string, BitmapImage> ImageCache => _imageCache;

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
        /// Setting this rebuilds the list at once so legacy items appear or vanish; no change
        /// notification is raised for ShowObsolete itself.
        /// </summary>
        public override bool ShowObsolete
        {
            get => _showObsolete;
            set
            {
                _showObsolete = value;
                UpdateItemsList();
            }
        }

        /// <summary>
        /// Wraps a setup item in a view model linked to its parent and records it as searchable
        /// when it is flagged searchable, or when it is an ultimate selection and no item was
        /// recorded higher up this path. Once an item is recorded, the flag passed to its children
        /// is true, so ultimate-only items below it stay out of the search list while searchable
        /// ones are still added.
        /// </summary>
        private SetupItemViewModel FillItemTree(SetupItemViewModel parent, SetupItem setupItem,
            SetupItem currentParent, bool ultimateWasFound = false)
        {
            var item = new SetupItemViewModel(setupItem, _applicationService, this)
            {
                Parent = parent
            };
            if (setupItem.IsSearchable || setupItem.UltimateSelection && !ultimateWasFound)
            {
                _searchableItems.Add(item);
                ultimateWasFound = true;
            }


            SetupItem[] errSetupItems = _choiceHandler.GetSetupItems(currentParent);

            foreach (SetupItem errsetupItem in errSetupItems)
            {
                setupItem.NextSetupItem = errsetupItem;
                SetupItemViewModel errChildItem = FillItemTree(item, errsetupItem, currentParent, ultimateWasFound);
            }

            return item;
        }

        /// <summary>
        /// Returns null for a null or empty id; otherwise it loads the bitmap through the extension
        /// point on the first request and serves later requests for the same id from the cache.
        /// </summary>
        private BitmapImage getBitmapImage(string bitmapImageId)
        {
            if (string.IsNullOrEmpty(bitmapImageId))
            {
                return null;
            }

            if (!ImageCache.ContainsKey(bitmapImageId))
            {
                ImageCache[bitmapImageId] = _productSpecificExtensionPoint.LoadBitmapImage(bitmapImageId);
            }

            return ImageCache[bitmapImageId];
        }


        protected override List<SetupItemViewModel> SearchableItems => _searchableItems;


        /// <summary>
        /// Works in two modes. With no search text, or once an item is selected, it lists the
        /// children of the current setup step; otherwise it shows the search suggestions. Both
        /// modes hide legacy items unless ShowObsolete is set, and both refresh the OK command's
        /// enabled state at the end.
        /// </summary>
        protected sealed override void UpdateItemsList()
        {
            if (string.IsNullOrWhiteSpace(SearchText) || SelectedItem != null)
            {
                SetupItem[] setupItems =
                    _choiceHandler.GetSetupItems(
                        CurrentSetup?.Model ?? SetupItem.RootSetupItem);

                // The legacy toggle is offered only when at least one child is legacy, checked
                // before any filtering.
                ShowObsoleteVisible = setupItems.Any(c => c.Legacy);

                // Expert items pass here only at user level 70 or above; the search branch
                // requires level 100.
                SetupItemViewModel[] setupItemViewModels = setupItems
                    .Where(c => _showObsolete || !c.Legacy)
                    .Where(c => Parameter.UserLevel >= 70 || !c.IsExpertSetupItem)
                    .Select(c => new SetupItemViewModel(c, _applicationService, this))
                    .ToArray();

                // No visible children means the current step is the final selection; Items is then
                // left unchanged, so the previous list stays on screen.
                _finalSelect = setupItemViewModels.Length == 0;

                if (!_finalSelect)
                {
                    Items.Clear();
                    foreach (SetupItemViewModel setupItemViewModel in setupItemViewModels)
                    {
                        Items.Add(setupItemViewModel);
                    }


                    // The header comes from the first item's selection type name; when that is
                    // empty, it falls back to the name of the last item in the current setup.
                    Header = Items[0]
                        .SelectionTypeName;
                    if (string.IsNullOrEmpty(Header))
                    {
                        Header = CurrentSetup?.Model.LastItem.Name;
                    }

                    // A lone child that is an ultimate selection is selected automatically.
                    if (Items.Count == 1)
                    {
                        if (Items[0].UltimateSelection)
                        {
                            SelectedItem = Items[0];
                        }
                    }

                    // The three column titles are shown only when the items span several columns;
                    // otherwise the array is empty.
                    ColumnHeaderTexts = !HasMultipleColumns
                        ? new string[] { }
                        :
                        new[]
                        {
                            Shared.Resources.Properties.Resources.MotorSelectionMotorCode,
                            Shared.Resources.Properties.Resources.MotorSelectionMotorConnection,
                            Shared.Resources.Properties.Resources.MotorSelectionNominalMotorData
                        };
                }
            }
            else
            {
                // Search mode replaces the list with the suggestions and drops the column titles.
                ColumnHeaderTexts = new string[] { };
                Items.Clear();
                Header = Resources.CompressorWizardHeaderSearch;
                ShowObsoleteVisible = SearchSuggestions.Any(c => c.Model.Legacy);

                SetupItemViewModel[] searchResults = SearchSuggestions
                    .Where(c => ShowObsolete || !c.Model.Legacy)
                    .Where(c => Parameter.UserLevel >= 100 || !c.Model.IsExpertSetupItem)
                    .ToArray();

                foreach (SetupItemViewModel item in searchResults)
                {
                    Items.Add(item);
                }

                // Here _finalSelect is true only when no suggestion survives the filters.
                _finalSelect = searchResults.Length == 0;
            }

            OkCommand.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Sends the close message first. It then writes into each result Parameter the Id or Name
        /// of the selected item for that key, or null when no item matches.
        /// </summary>
        protected override void Ok_Executed()
        {
            // close dialog
            _ = WeakReferenceMessenger.Default.Send(new NotificationMessage(""),
                NotificationMessage.OkClosed);

            foreach (KeyValuePair<string, Parameter> result in resultValues)
            {
                result.Value.UserValueAsString = getSelectedMemberName(result.Key);
            }
        }

        /// <summary>
        /// Looks for the selected item whose OutputKey equals the key. For the
        /// performance-and-energy key, when none matches and the current step is final, the last
        /// selected item is used instead. The compressor code key returns the item's Id and every
        /// other key returns its Name; no match yields null.
        /// </summary>
        private string getSelectedMemberName(string outputKey)
        {
            SetupItemViewModel? selectedItem = SelectedItems.FirstOrDefault(c => c.Model.OutputKey == outputKey);
            if (selectedItem == null &&
                outputKey == Core.Models.Resources.REESULT_KEY_COMPRESSOR_PERFORMANCE_AND_ENERGY &&
                _finalSelect)
            {
                if (SelectedItems.Any())
                {
                    selectedItem = SelectedItems.LastOrDefault();
                }
            }

            if (outputKey == Core.Models.Resources.REESULT_KEY_COMPRESSOR_CODE)
            {
                return selectedItem?.Model.Id;
            }

            return selectedItem?.Model.Name;
        }
    }
}
