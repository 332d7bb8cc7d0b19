using System;
using System.Globalization;
using System.Threading;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Holds the culture and UI culture of the application; setting either one raises CultureChanged,
    /// and UpdateCurrentThreadCultures puts them on the calling thread.
    /// </summary>
    public class DefaultLanguageService : ILanguageService
    {
        private CultureInfo culture;
        private CultureInfo uiCulture;

        public DefaultLanguageService(CultureInfo culture, CultureInfo uiCulture)
        {
            this.culture = culture;
            this.uiCulture = uiCulture;
        }

        public event EventHandler<LanguageChangedEventArgs> CultureChanged;

        public CultureInfo Culture
        {
            get => culture;
            set
            {
                culture = value;
                OnCultureChanged();
            }
        }

        public CultureInfo UiCulture
        {
            get => uiCulture;
            set
            {
                uiCulture = value;
                OnCultureChanged();
            }
        }

        public void UpdateCurrentThreadCultures()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }

        private void OnCultureChanged()
        {
            UpdateCurrentThreadCultures();
            CultureChanged?.Invoke(this, new LanguageChangedEventArgs { Culture = culture, UiCulture = uiCulture });
        }
    }
}
