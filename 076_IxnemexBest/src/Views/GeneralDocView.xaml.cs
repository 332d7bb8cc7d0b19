using System.Windows;
using System.Windows.Controls;
using Ixnemex.Best.Common;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnemex.Best.Views
{
    public partial class GeneralDocView : UserControl
    {
        public GeneralDocView()
        {
            // The service is resolved before InitializeComponent. This means a missing
            // registration fails before any XAML is loaded.
            var languageService = Locator.Current.GetService<ILanguageService>();
            InitializeComponent();
            // The handler stays subscribed for as long as the service holds this view.
            languageService.CultureChanged += LanguageServiceOnCultureChanged;
        }

        private void LanguageServiceOnCultureChanged(object sender, LanguageChangedEventArgs languageChangedEventArgs)
        {
            // A culture change carries no message, so the default message is passed.
            RefreshDocumentationVersion(default);
        }

        private void RefreshDocumentationVersion(Ixnemex.Best.Common.Models.MessageBase messageBase)
        {
        }
    }
}
