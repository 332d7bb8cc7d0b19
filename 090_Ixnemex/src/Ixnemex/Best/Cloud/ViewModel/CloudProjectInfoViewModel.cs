/*
 * Drives a dialog that edits the key/value infos of a cloud project file. Setting Message to a
 * FileInfoMessage fills a working dictionary and the Items list. Each item reports remove and edit
 * requests as NotificationMessages through the messenger. Adding and editing both open the
 * add-info dialog. OK writes the working dictionary back to the message, while Cancel leaves the
 * message unchanged; both unregister from the messenger and then send a close notification.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Ixnemex.Best.Common.UI;
using System.Linq;

namespace Ixnemex.Best.Cloud.ViewModel
{
    using Resources = Ixnemex.Best.Cloud.Properties.Resources;
    internal class CloudProjectInfoViewModel : MessageInitiatedViewModel
    {
        readonly IViewService viewService;
        readonly ICloudService cloudService;

        /// <summary>
        /// Working copy of the infos being edited. It keeps every key from the message, including
        /// keys that have no translation and so never get an item, and on OK the whole dictionary
        /// is written back.
        /// </summary>
        Dictionary<string, string> infos = new Dictionary<string, string>();
        IDictionary<string, string> cellsKeysToCaption = CloudProjectFile.GetKeyToTranslation();

        public CloudProjectInfoViewModel(IViewService viewService, ICloudService cloudService)
        {

            this.viewService = viewService;
            this.cloudService = cloudService;

            this.MessageChanged += this.OnMessageChanged;
            this.Items = new ObservableCollection<CloudInfoItemViewModel>();
            // Uses the empty-string token, so Receive gets only NotificationMessages sent with
            // that same token; DoOk and DoCancel remove this registration.
            Messenger.Register<CloudProjectInfoViewModel, NotificationMessage, string>(this, string.Empty, static (r, m) => r.Receive(m));
        }

        public ObservableCollection<CloudInfoItemViewModel> Items { get; private set; }

        private string projectFileInfoName;
        public string ProjectFileInfoName
        {
            get { return projectFileInfoName; }
            set { projectFileInfoName = value; }
        }

        private RelayCommand addInfoCommand;
        public RelayCommand AddInfoCommand
        {
            get
            {
                return this.addInfoCommand ?? (this.addInfoCommand = new RelayCommand(this.AddInfo));
            }
        }

        private RelayCommand okCommand;
        public RelayCommand OkCommand
        {
            get
            {
                return this.okCommand ?? (this.okCommand = new RelayCommand(this.DoOk));
            }
        }

        private RelayCommand cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return this.cancelCommand ?? (this.cancelCommand = new RelayCommand(this.DoCancel));
            }
        }

        private void OnMessageChanged(object sender, EventArgs e)
        {
            FileInfoMessage d = this.Message as FileInfoMessage;
            this.ProjectFileInfoName = string.Format(Resources.TextProjectFileInfoFor, d.FileName);
            if (d.Infos != null)
            {
                // Copies the message's dictionary, so edits stay local until OK assigns the copy
                // back.
                this.infos = new Dictionary<string, string>(d.Infos);

                foreach (var item in d.Infos)
                {
                    // Only keys with a translation are shown. For infos {A, X}, where only A has a
                    // translation, infos holds both keys but Items gets one entry.
                    if (CloudProjectFile.GetKeyToTranslation().ContainsKey(item.Key))
                        this.Items.Add(new CloudInfoItemViewModel(this.viewService, this.cloudService, item.Key, item.Value));
                }
            }
            RaisePropertyChanged(nameof(Items));
        }

        void Receive(NotificationMessage message)
        {
            // For remove and edit, the sender is the item view model and the target is its key
            // string.
            if (message.Notification == Notifications.RemoveInfoItem)
            {
                bool d = this.Items.Remove((CloudInfoItemViewModel)message.Sender);
                RemoveInfo((string)message.Target);
            }
            else if (message.Notification == Notifications.EditInfoItem)
            {
                string t = (string)message.Target;
                // The dialog is seeded with the key and its current value from the working copy.
                InfoEditMessage data = new InfoEditMessage()
                {
                    Key = t,
                    Value = this.infos[t]
                };
               
                // Value reads the nullable result of ShowDialog; only true applies the change.
                if (viewService.ShowDialog(Type.GetTypeFromHandle(CloudAddInfoDialogTypeHandleProvider.GetTypeHandle()), Type.GetTypeFromHandle(CloudAddInfoDialogViewModelTypeHandleProvider.GetTypeHandle()), data).Value)
                {
                    // Stores the value under data.Key as the dialog returns it, and also updates
                    // the sending item so the list shows the new value.
                    this.infos[data.Key] = data.Value;
                    ((CloudInfoItemViewModel)message.Sender).Value = data.Value;
                }
            }           
        }

        void AddInfo()
        {
            KeySelectionMessage data = new KeySelectionMessage()
            {
                ValidKeys = CloudProjectFile.GetInfoKeys().Where(k => !this.infos.Keys.Contains(k))
            };
            if (viewService.ShowDialog(Type.GetTypeFromHandle(CloudAddInfoDialogTypeHandleProvider.GetTypeHandle()), Type.GetTypeFromHandle(CloudAddInfoDialogViewModelTypeHandleProvider.GetTypeHandle()), data).Value)
            {
                AddInfo(data.Key, data.Value);
                this.Items.Add(new CloudInfoItemViewModel(this.viewService, this.cloudService, data.Key, data.Value));
            }
        }

        void AddInfo(string key, string value)
        {           
            // Overwrites an existing key instead of calling Add, which would throw on a duplicate.
            if (!this.infos.ContainsKey(key)) 
            {
                this.infos.Add(key, value);
            }
            else 
            {
                this.infos[key] = value;
            }
        }

        void RemoveInfo(string key)
        {
            // Does nothing for a key that is not present.
            if (this.infos.ContainsKey(key))
            {
                bool d = this.infos.Remove(key);
            }
        }


        void DoOk()
        {
            // Unregistering first means items can no longer change the working copy after the
            // dialog commits.
            this.Messenger.Unregister<NotificationMessage, string>(this, string.Empty);
            ((FileInfoMessage)Message).Infos = this.infos;

            // The close request carries the token "OkCloudProjectFileView", which tells listeners
            // it was confirmed, unlike the cancel token.
            NotificationMessage message = this.Messenger.Send<NotificationMessage, string>(
                 new NotificationMessage(Notifications.CloseWindow), "OkCloudProjectFileView");

        }

        void DoCancel()
        {
            // The working copy is discarded and the message's Infos is left untouched; the
            // messenger registration is removed before closing.
            this.Messenger.Unregister<NotificationMessage, string>(this, string.Empty);
            NotificationMessage message = this.Messenger.Send<NotificationMessage, string>(
                new NotificationMessage(Notifications.CloseWindow), "CancelCloudProjectFileView");          
        }


    }
}
