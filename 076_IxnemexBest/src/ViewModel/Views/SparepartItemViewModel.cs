/*
 * Wraps one section document as a spare-part list item. It exposes the title, a description picked
 * by UI language, the server modification date as text, and a download command that hands the item
 * back to the parent view model. The download starts only while a connection is reported.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Documentation;
using System;
using CommunityToolkit.Mvvm.Input;

namespace Ixnemex.Best.ViewModel.Views
{
    public class SparepartItemViewModel : ViewModelBase
    {
        readonly string _modifiedDateTime;
        bool _isUpdateAvailable;


        public SectionDocumentInfo SectionDocInfo;


        RelayCommand _downloadCommand = null;
        MaintenanceDocViewViewModel _parent;


        public SparepartItemViewModel(SectionDocumentInfo doc, MaintenanceDocViewViewModel parent)
        {
            SectionDocInfo = doc;
            // The date is formatted once here, so later changes to the document's server date do
            // not show in ModifiedDate.
            _modifiedDateTime = doc.ServerModifiedDate.ToString();
            _parent = parent;
        }

        public string Name { get => SectionDocInfo.Title; }
        public string Description
        {
            get
            {
                // For example, on a German UI this is "de"; if no "de" entry exists, the "en"
                // entry is used, else an empty string.
                var lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

                if (SectionDocInfo.Descriptions.ContainsKey(lang))
                {
                    return SectionDocInfo.Descriptions[lang];
                }
                if (SectionDocInfo.Descriptions.ContainsKey("en")) //taking english as default
                {
                    return SectionDocInfo.Descriptions["en"];
                }

                return string.Empty;
            }
        }
        public Uri Uri { get => SectionDocInfo.Uri; }
        public string ModifiedDate { get => _modifiedDateTime; }
        public bool IsLocal { get => SectionDocInfo.IsLocal; }

        public bool IsUpdateAvailable
        {
            get { return _isUpdateAvailable; }
            set { _isUpdateAvailable = value; }
        }

        public bool IsConnected
        {
            // Connectivity is checked again on every read, not cached.
            get { return NetworkUtilities.IsConnectedToInternet(); }
        }

        public RelayCommand DownloadCommand
        {
            // Created on first access and then reused for every later read.
            get { return _downloadCommand ?? (_downloadCommand = new RelayCommand(OnDownloadSparePart)); }
        }

        private void OnDownloadSparePart()
        {
            // When offline, the command returns without doing anything or reporting why.
            if (IsConnected)
            {
                _parent.StartDocumentDownload(this);
            }
        }

        public void Update()
        {
            RaisePropertyChanged("UI_DOCUMENT_SPAREPART_NAME");
            RaisePropertyChanged("UI_DOCUMENT_SPAREPART_DESCRIPTION");
            RaisePropertyChanged("UI_DOCUMENT_SPAREPART_VERSION_VALUE");
            RaisePropertyChanged("UI_DOCUMENT_SPAREPART_STATUS");
        }
    }
}
