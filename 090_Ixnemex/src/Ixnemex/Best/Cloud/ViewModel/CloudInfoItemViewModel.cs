/*
 * Shows one piece of cloud file information: the key is turned into display text through a
 * translation table, and the value is cut short at its first "<". The two commands do no work
 * themselves. Edit, and removal once the user confirms it, each send a NotificationMessage on the
 * empty-string token carrying this item and its key, and the listener on that token acts on it.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using System;
using System.Windows;


namespace Ixnemex.Best.Cloud.ViewModel
{
    #region information view items

    public class CloudInfoItemViewModel : ViewModelBase
    {
        private readonly IViewService _viewService;
        private readonly ICloudService _cloudService;

        internal const string INFOREMOVED = "inforemoved";
        internal const string INFOEDITED = "infoedited";

        private string _key;
        private string _KeyText;
        private string _value;

        /// <summary>
        /// Fetched again for each item; the constructor looks up the raw key here to get KeyText.
        /// </summary>
        private IDictionary<string, string> keyDict = CloudProjectFile.GetKeyToTranslation();

        public CloudInfoItemViewModel(IViewService viewService, ICloudService cloudService, string key, string value)
        {
            if (viewService is null)
            {
                throw new ArgumentNullException("viewService");
            }
            _viewService = viewService;
            if (cloudService is null)
            {
                throw new ArgumentNullException("cloudService");
            }
            _cloudService = cloudService;
            // The raw key is kept apart from its translation because the edit and remove messages
            // carry the raw key.
            _key = key;
            // The key is expected to be in the table; the ?? only turns a null translation into an
            // empty string.
            KeyText = keyDict[key] ?? string.Empty;
            Value = value;
        }

        public string KeyText 
        { 
            get => _KeyText; 
            set
            {
                _KeyText = value;
            } 
        }
        public string Value 
        { 
            get => _value; 
            set
            {
                _value = value;
                // Keeps only the text before the first "<", so "12 MB<br/>" becomes "12 MB". A
                // value with no "<" is kept whole, and the change is raised either way.
                if (_value.IndexOf("<") != -1)
                {
                    _value = _value.Substring(startIndex: 0, length: _value.IndexOf("<"));
                    _value = _value ?? string.Empty;
                }
                RaisePropertyChanged(nameof(Value));
            } 
        }

        #region commands

        private RelayCommand _editCommand;
        public RelayCommand EditCommand =>  _editCommand ??= new RelayCommand(EditCommandExecute);

        private RelayCommand _removeCommand;

        public RelayCommand RemoveCommand => _removeCommand ??= new RelayCommand(DeleteCommandExecute);

        #endregion

        private void EditCommandExecute()
        {
            var msg = new NotificationMessage(this, _key, "opened"); 
            var edit = Messenger.Send(message: msg, token: string.Empty);
        }

        private void DeleteCommandExecute()
        {
            
                // Removal needs a Yes answer; No sends nothing, so the item stays.
                if (_viewService.MessageDialog(caption: Resources.TextRemoveInformation, 
                                               message: Resources.TextAreYouSure,
                                               MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // This tag is the same text as INFOREMOVED.
                    var msg = new NotificationMessage(this, _key, "inforemoved"); 
                    var remove = Messenger.Send(message: msg, token: string.Empty);               
                }
            
        }

        #endregion 
    }
}
