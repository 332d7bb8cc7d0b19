/*
 * Drives a drill-down selection dialog in which the user walks a hierarchy of setup items, with
 * the chosen path kept in SelectedItems. Setting SelectedItem or SearchText, or receiving a remove
 * message, edits that path, relinks its entries through UpdateSelectedItems and then asks the
 * derived class to rebuild Items through UpdateItemsList. Derived classes supply the searchable
 * items and the obsolete-item switches, and may override Ok_Executed. OK and Cancel close the
 * dialog by broadcasting a notification message. Product images come from a compressor selection
 * extension point chosen from the project context.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Core.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public abstract partial class BaseItemSelectionDialogViewModel : ViewModelBase, IProductImageProvider
    {
        protected string _header;
        /// <summary>
        /// When true, a new selection replaces the last entry of the path instead of extending it;
        /// it is reset to false in the constructor.
        /// </summary>
        protected bool _finalSelect = false;
        protected SetupItemViewModel _selectedItem;
        private string[] _columnHeaderTexts;
        private ObservableCollection<SetupItemViewModel> _items;
        private ObservableCollection<SetupItemViewModel> _selectedItems;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;
        private ICompressorSelectionExtensionPoint _compressorSelectionExtensionPoint;

        public abstract bool ShowObsoleteVisible { get; set; }
        public abstract bool ShowObsolete { get; set; }

        /// <summary>
        /// Source for the search box; SearchText matches against the Name of these items.
        /// </summary>
        protected abstract List<SetupItemViewModel> SearchableItems { get; }

        #region Functions

        /// <summary>
        /// Called after every change to the path or the search text, so derived classes rebuild
        /// Items from the current SelectedItems and SearchSuggestions here.
        /// </summary>
        protected abstract void UpdateItemsList();

        #endregion

        public BaseItemSelectionDialogViewModel(IApplicationService applicationService, IExtensionManager extensionManager, IProjectContext projectContext)
        {
            // Without a project context the static extension point is used; otherwise the one
            // registered for the project's extension GUID is looked up.
            _compressorSelectionExtensionPoint = (projectContext == null) ? ExtensionManager.CompressorSelectionExtensionPoint : extensionManager.GetCompressorSelectionExtensionPoint(projectContext.ExtensionGuid);
            _finalSelect = false;

            Items = new ObservableCollection<SetupItemViewModel>();
            SelectedItems = new ObservableCollection<SetupItemViewModel>();

            OkCommand = new RelayCommand(Ok_Executed, Ok_CanExecute);
            CancelCommand = new RelayCommand(Cancel_Executed);

            // The handler calls RemoveItem on the recipient passed in, so the lambda does not
            // capture this; only messages sent with this token reach it.
            Messenger.Register<BaseItemSelectionDialogViewModel, GenericMessage<SetupItemViewModel>, string>(this, Constants.MessengerToken.REMOVE_SETUP_ITEM_FROM_SELECTION, (r, m) => r.RemoveItem(m));

            // Index 0 of SelectedItems is a fixed root entry built from Header; the path methods
            // below keep it and only add or remove entries after it.
            SelectedItems.Add(new SetupItemViewModel(new SetupItem(new SetupItemDescription(string.Empty, Header, string.Empty, null, string.Empty, string.Empty, false, false, ExtensionManager.BuiltinPluginID), Guid.Empty, false), applicationService, this));
        }

        #region Properties

        private string _searchLabel = string.Empty;
        private readonly List<SetupItemViewModel> searchSuggestions = new List<SetupItemViewModel>();
        public string Header
        {
            get
            {
                return _header;
            }

            protected set
            {
                _header = value;
                RaisePropertyChanged("Header");
            }
        }
        public string[] ColumnHeaderTexts
        {
            get
            {
                return _columnHeaderTexts;
            }
            set
            {
                _columnHeaderTexts = value;
                RaisePropertyChanged("ColumnHeaderTexts");
                // HasMultipleColumns has no setter of its own, so its change is announced here
                // together with the header texts.
                RaisePropertyChanged("HasMultipleColumns");
            }
        }
        /// <summary>
        /// False on an empty Items list; otherwise only the first item's column count decides.
        /// </summary>
        public bool HasMultipleColumns => Items.Count > 0 && Items[0].ColumnCount > 1;
        /// <summary>
        /// Created once in the constructor; the setter is private, so callers and derived classes
        /// change only its contents.
        /// </summary>
        public ObservableCollection<SetupItemViewModel> Items
        {
            get
            {
                return _items;
            }
            private set
            {
                _items = value;
            }
        }
        public ObservableCollection<SetupItemViewModel> SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            private set
            {
                _selectedItems = value;
            }
        }
        public SetupItemViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (value != _selectedItem)
                {
                    _selectedItem = value;
                    RaisePropertyChanged();
                }
            }
        }
        public RelayCommand OkCommand
        {
            get
            {
                return _okCommand;
            }
            private set
            {
                _okCommand = value;
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }
            private set
            {
                _cancelCommand = value;
            }
        }

        protected SetupItemViewModel CurrentSetup
        {
            get
            {
                // Index 1 is the first real choice after the root entry, so this is null until
                // something has been selected.
                return SelectedItems.Count > 1 ? SelectedItems[1] : null;
            }
        }

        private string _obsoleteHeader;
        public string ObsoleteHeader
        {
            get { return _obsoleteHeader; }
            protected set { _obsoleteHeader = value; }
        }

        private bool _showSearchboxVisible = false;
        public bool ShowSearchboxVisible
        {
            get { return _showSearchboxVisible; }
            set
            {
                if(_showSearchboxVisible != value)
                {
                    _showSearchboxVisible = value;
                    RaisePropertyChanged();
                }
            }
        }

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (value != _searchText)
                {
                    // Clears the current selection first; a null SelectedItem leaves the path
                    // untouched in RaisePropertyChanged.
                    SelectedItem = null;
                    _searchText = value;
                    RaisePropertyChanged();

                    if (String.IsNullOrWhiteSpace(_searchText))
                    {
                        SearchSuggestions.Clear();
                    }
                    else
                    {
                        SearchSuggestions.Clear();
                        // Case-insensitive substring match on Name, e.g. "ab" matches "Cabin";
                        // Distinct drops duplicate entries from SearchableItems.
                        List<SetupItemViewModel> suggestions = SearchableItems.Where(setupItemViewModel => setupItemViewModel.Name.ToLower().Contains(_searchText.ToLower())).Distinct().ToList();
                        SearchSuggestions.AddRange(suggestions);
                        // A non-blank search truncates the path back to the root entry; a blank
                        // search clears suggestions but keeps the path.
                        while (SelectedItems.Count > 1)
                        {
                            SelectedItems.RemoveAt(SelectedItems.Count - 1);
                        }
                    }
                    // Runs for blank and non-blank text alike, so Items always reflects the new
                    // search state.
                    UpdateItemsList();
                }
            }
        }

        public string SearchLabel
        {
            get { return _searchLabel; }
            set { _searchLabel = value; }
        }

        protected List<SetupItemViewModel> SearchSuggestions
        {
            get { return searchSuggestions; }
        }

        private string headerText;
        public string HeaderText
        {
            get { return headerText; }
            protected set { headerText = value; }
        }

        #endregion

        #region IProductImageProvider

        public BitmapImage GetBitmapImage(string imageName)
        {
            // Returns null when no extension point was found for the project.
            return (_compressorSelectionExtensionPoint != null) ? _compressorSelectionExtensionPoint.LoadBitmapImage(imageName) : null;
        }

        #endregion

        #region ICommands

        protected virtual void Ok_Executed()
        {
            // The dialog host is expected to listen for the OkClosed token on the default
            // messenger; Cancel_Executed uses CancelClosed the same way.
            WeakReferenceMessenger.Default.Send(new NotificationMessage(""), NotificationMessage.OkClosed);
        }
        protected void Cancel_Executed()
        {
            WeakReferenceMessenger.Default.Send(new NotificationMessage(""), NotificationMessage.CancelClosed);
        }

        #endregion

        /// <summary>
        /// Remove setup item.
        /// </summary>
        protected void RemoveItem(GenericMessage<SetupItemViewModel> message)
        {
            // Clearing the search first stops a pending filter from hiding the truncated path; if
            // the text was already empty this does nothing.
            SearchText = string.Empty;
            // IndexOf returns -1 for an item not in the path, giving 0, which skips the
            // truncation.
            int index = SelectedItems.IndexOf(message.Content) + 1;

            if (index >= 1)
            {
                // Keeps the removed item itself and drops everything after it, e.g. path [root, A,
                // B, C] with A gives index 2 and leaves [root, A].
                while (SelectedItems.Count > index)
                {
                    SelectedItems.RemoveAt(index);
                }

                UpdateSelectedItems();
            }
            // Items is rebuilt even when the item was not in the path.
            UpdateItemsList();
        }

        /// <summary>
        /// Raise property changed event - this overridden method is used to raise remaining events in the change chain
        /// </summary>
        /// <param name="propertyName">The name of the property being changed</param>
        public override void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (propertyName == nameof(SelectedItem))
            {
                if (SelectedItem != null)
                {
                    // Final-select mode swaps the last path entry, but only when the path holds
                    // more than the root entry.
                    if (_finalSelect)
                    {
                        if (SelectedItems.Count > 1)
                        {
                            SelectedItems[SelectedItems.Count - 1] = SelectedItem;
                        }
                    }
                    else
                    {

                        // For an item with a parent the path is rebuilt from scratch: truncate to
                        // the root, then insert ancestors at index 1 while walking upward, e.g. C
                        // with parent B with parent A gives [root] then [root, B] then [root, A,
                        // B], and C is appended below.
                        if (SelectedItem.Parent != null)
                        {
                            while (SelectedItems.Count > 1)
                            {
                                SelectedItems.RemoveAt(SelectedItems.Count - 1);
                            }

                            SetupItemViewModel parent = SelectedItem.Parent;

                            while (parent != null)
                            {
                                SelectedItems.Insert(1, parent);
                                parent = parent.Parent;
                            }
                        }

                        // An item without a parent is simply appended to the current path.
                        SelectedItems.Add(SelectedItem);
                    }

                    UpdateSelectedItems();
                    UpdateItemsList();
                }
            }

            // The base event is raised after the path is updated, so listeners to SelectedItem see
            // the new path.
            base.RaisePropertyChanged(propertyName);
        }

        protected void UpdateSelectedItems()
        {
            // Every link is reset, so the new last entry gets null and no link points to an entry
            // that was removed.
            for (int i = 0; i < SelectedItems.Count; i++)
            {
                SelectedItems[i].NextSetupItemViewModel = i + 1 < SelectedItems.Count ? SelectedItems[i + 1] : null;
            }
        }
    }
}
