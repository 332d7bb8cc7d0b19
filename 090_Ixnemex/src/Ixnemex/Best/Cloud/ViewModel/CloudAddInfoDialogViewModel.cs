/*
 * Edits one key/value info entry in a dialog whose contents come from the message it is handed.
 * Each time Message changes, OnMessageChanged fills Value, the list of types shown as translated
 * names, and the selected type. A KeySelectionMessage offers those of its valid keys that have a
 * translation, while an InfoEditMessage pins the list to its own single key. OK sends an "OK"
 * notification and only afterwards writes the chosen key and Value back into the message. Cancel
 * only sends "Cancel", and OK stays disabled until a type is selected.
 */
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System;
using Ixnemex.Best.Cloud.Model;
using System.Linq;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels;

namespace Ixnemex.Best.Cloud.ViewModel
{
    public class CloudAddInfoDialogViewModel : MessageInitiatedViewModel
    {
        private readonly IDataService _dataService;
        private string _value;
        private IEnumerable<string> _typeList;
        private string _selectedType;
        /// <summary>
        /// Maps each key to its display text. It is read forward to build TypeList and backward in
        /// OK to turn the selected text into a key, so the display texts need to be distinct for
        /// that reverse lookup to find the right key.
        /// </summary>
        private IDictionary<string, string> _keyToTranslation = CloudProjectFile.GetKeyToTranslation();

        public CloudAddInfoDialogViewModel(IDataService dataService)
        {
            if (null == dataService) throw new ArgumentNullException(nameof(dataService));
            _dataService = dataService;
            OkCommand = new RelayCommand(OK, CanOK);
            CancelCommand = new RelayCommand(Cancel);
            MessageChanged += OnMessageChanged;
        }

        public string Value 
        { 
            get => _value;
            set
            {
                _value = value;
                RaisePropertyChanged(nameof(Value));
            }
        }

        public IEnumerable<string> TypeList 
        { 
            get => _typeList; 
            set =>
                _typeList = value;
        }

        public string SelectedType
        {
            get => _selectedType;
            set
            {
                if (SetProperty(ref _selectedType, value))
                {
                    // Lets the view re-query CanOK whenever the selection actually changes.
                    OkCommand.NotifyCanExecuteChanged();
                }
            } 
        }

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        private void OnMessageChanged(object sender, EventArgs e)
        {
            var addInfo = Message as KeySelectionMessage;
            if (addInfo != null)
            {
                Value = addInfo.Value;
                // Keys with no translation are dropped, so ValidKeys {"a","b"} with only "a"
                // translated lists one entry. The query is deferred and runs again each time
                // TypeList is enumerated.
                TypeList = addInfo.ValidKeys.Where(k => _keyToTranslation.ContainsKey(k)).Select(k => _keyToTranslation[k]);
                if (!string.IsNullOrEmpty(addInfo.Key))
                {
                    // First throws InvalidOperationException if the message's key has no
                    // translation.
                    SelectedType = _keyToTranslation.First(kv => kv.Key == addInfo.Key).Value;
                }
                else
                {
                    SelectedType = null;
                }
            }
            else
            {
                if (Message is InfoEditMessage mcvDevice)
                {
                    Value = mcvDevice.Value;
                    // The indexer throws KeyNotFoundException for an untranslated key; otherwise
                    // the list holds exactly that key's text, which is then preselected.
                    TypeList = new List<string>(){_keyToTranslation[mcvDevice.Key]};
                    SelectedType = TypeList.First();
                }
            }
        }
        private bool CanOK()
        {
            return !string.IsNullOrEmpty(SelectedType);
        }

        private void OK()
        {
            var result = Messenger.Send(new NotificationMessage("Add Info"), "OK");
            var projectInfo = Message as KeySelectionMessage;
            if (projectInfo != null)
            {
                // Reverse lookup from display text to key; CanOK guarantees SelectedType is
                // non-empty here.
                projectInfo.Key = _keyToTranslation.First(kv => kv.Value == SelectedType).Key;
                projectInfo.Value = Value;
            }
            else
            {
                // For an edit, only the value is written back, because the key was fixed when the
                // dialog was filled.
                if (Message is InfoEditMessage info)
                    info.Value = Value;
            }
        }

        private void Cancel()
        {
            var result = Messenger.Send(new NotificationMessage("Add Info"), "Cancel");
        }
    }
}
