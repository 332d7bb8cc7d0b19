/*
 * Shows the view model's release-note bytes as RTF in ReleaseNoteBox and reloads them whenever the
 * view model reports a change to ReleaseNoteDocument. The constructor renders once after
 * InitializeComponent and subscribes to whichever view model is the DataContext at that moment.
 * The two ViewModelPropertyChanged overloads split subscribing from handling.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Ixnemex.Best.ViewModel.Views;


namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Interaction logic for ReleaseNoteDocView.xaml
    /// </summary>
    public partial class ReleaseNoteDocView : UserControl
    {
        public ReleaseNoteDocView()
        {
            InitializeComponent();
            UpdateRtfPreview();
            ViewModelPropertyChanged(this.DataContext as ReleaseNoteDocViewViewModel);
        }

        private void ViewModelPropertyChanged(INotifyPropertyChanged viewModel)
        {
            if (viewModel != null)
                viewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModelPropertyChanged);
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName.Equals(nameof(ReleaseNoteDocViewViewModel.ReleaseNoteDocument)))
                UpdateRtfPreview();
        }

        private void UpdateRtfPreview()
        {
            ReleaseNoteDocViewViewModel viewModel = this.DataContext as ReleaseNoteDocViewViewModel;
            if (this.ReleaseNoteBox != null)
            {
                TextRange textRange = new TextRange(ReleaseNoteBox.Document.ContentStart, ReleaseNoteBox.Document.ContentEnd);
                // Null or zero-length bytes clear the box instead of loading, so stale notes never
                // remain after the document is emptied.
                if (viewModel.ReleaseNoteDocument != null && viewModel.ReleaseNoteDocument.Length > 0)
                {
                    // The non-writable MemoryStream reads the array in place, and Load replaces
                    // the whole range's content.
                    MemoryStream stream = new MemoryStream(viewModel.ReleaseNoteDocument, false);
                    textRange.Load(stream, DataFormats.Rtf);
                }
                else
                    textRange.Text = string.Empty;
            }
        }
    }
}
