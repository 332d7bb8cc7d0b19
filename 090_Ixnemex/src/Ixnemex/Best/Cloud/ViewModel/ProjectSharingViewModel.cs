/*
 * Edits the list of email addresses a project file is shared with. When a FileEmailMessage is
 * assigned, its addresses are copied into a plain string list and into item view models for
 * display. Adds come from the add-share dialog, and removals arrive as notifications sent by the
 * items themselves. Ok stores the list back on the message and announces the change, while Cancel
 * only announces.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Ixnemex.Best.Cloud.ViewModel {
    internal class ProjectSharingViewModel : MessageInitiatedViewModel {
        private readonly IViewService viewService;
        private readonly ICloudService cloudService;
        /// <summary>
        /// Every add and remove path updates both this collection and emails, so the two stay
        /// parallel.
        /// </summary>
        private ObservableCollection<CloudShareItemViewModel> items;
        private string projectFileShareName;
        /// <summary>
        /// The addresses that Ok writes back to the message.
        /// </summary>
        private List<string> emails = new List<string>();
        private RelayCommand addShareCommand;
        private RelayCommand okCommand;
        private RelayCommand cancelCommand;
        public ObservableCollection<CloudShareItemViewModel> Items {
            get {
                return items;
            }
            private set {
                items = value;
            }
        }
        public ProjectSharingViewModel(IViewService viewService, ICloudService cloudService) {
            this.viewService = viewService;
            this.cloudService = cloudService;
            base.MessageChanged += OnMessageChanged;
            Items = new ObservableCollection<CloudShareItemViewModel>();
            // Uses the same empty-string token that CloudShareItemViewModel sends on, so item
            // removals reach OnNotification.
            base.Messenger.Register<ProjectSharingViewModel, NotificationMessage, string>(this, string.Empty, (ProjectSharingViewModel recipient, NotificationMessage message) => recipient.OnNotification(message));
        }
        /// <summary>
        /// Message must be a FileEmailMessage. If its Emails is null, both collections stay
        /// unchanged. For example, Emails {a, b} yields two items and an emails list of [a, b].
        /// </summary>
        private void OnMessageChanged(object sender, EventArgs args) {
            FileEmailMessage e = base.Message as FileEmailMessage;
            ProjectFileShareName = string.Format(Resources.TextProjectFileSharesFor, e.FileName);
            if (e.Emails != null) {
                emails.AddRange(e.Emails);
                foreach (string email in e.Emails) {
                    Items.Add(new CloudShareItemViewModel(viewService, cloudService, email));
                }
            }
            this.RaisePropertyChanged(StringPool.GetString(1004));
        }
        public string ProjectFileShareName {
            get {
                return projectFileShareName;
            }
            set {
                projectFileShareName = value;
            }
        }
        public RelayCommand AddShareCommand {
            get {
                return addShareCommand ?? (addShareCommand = new RelayCommand(AddShare));
            }
        }
        /// <summary>
        /// The sender is the item itself, so Items.Remove drops that exact instance, and its Email
        /// names the address to remove from the list.
        /// </summary>
        private void OnNotification(NotificationMessage message) {
            if (message.Notification == "shareremoved") {
                bool removed = Items.Remove(message.Sender as CloudShareItemViewModel);
                RemoveEmail((message.Sender as CloudShareItemViewModel).Email);
            }
        }
        private void AddShare() {
            ShareRequestMessage e = new ShareRequestMessage();
            // The dialog fills e.Email, and only a true result adds it. An address already present
            // is ignored, so adding "a" twice keeps a single entry.
            if (viewService.ShowDialog(Type.GetTypeFromHandle(CloudAddShareDialogTypeHandleProvider.GetTypeHandle()), Type.GetTypeFromHandle(CloudAddShareDialogViewModelTypeHandleProvider.GetTypeHandle()), e).Value) {
                if (!emails.Contains(e.Email)) {
                    AddEmail(e.Email);
                    Items.Add(new CloudShareItemViewModel(viewService, cloudService, e.Email));
                }
            }
        }
        public RelayCommand OkCommand {
            get {
                return okCommand ?? (okCommand = new RelayCommand(Ok));
            }
        }
        public RelayCommand CancelCommand {
            get {
                return cancelCommand ?? (cancelCommand = new RelayCommand(Cancel));
            }
        }
        private void AddEmail(string email) {
            if (!emails.Contains(email)) {
                emails.Add(email);
            }
        }
        /// <summary>
        /// List.Remove drops only the first matching entry.
        /// </summary>
        private void RemoveEmail(string email) {
            if (emails.Contains(email)) {
                emails.Remove(email);
            }
        }
        private void Ok() {
            // Unregistering first means later item notifications no longer reach this instance.
            // The message's Emails is then set to this same list, not a copy, before
            // "shareschanged" is sent on the "message" token.
            base.Messenger.Unregister<NotificationMessage, string>(this, string.Empty);
            (base.Message as FileEmailMessage).Emails = emails;
            NotificationMessage msg = base.Messenger.Send(new NotificationMessage("shareschanged"), "message");
        }
        /// <summary>
        /// Leaves the message's Emails as it was received and only sends the announcement, on a
        /// token read from StringPool.
        /// </summary>
        private void Cancel() {
            NotificationMessage msg = base.Messenger.Send(new NotificationMessage("shareschanged"), StringPool.GetString(443));
        }
    }
}
