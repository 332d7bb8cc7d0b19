/*
 * Event data carrying a new formatting culture and UI culture.
 */
using System;
using System.Globalization;

namespace Ixnemex.Best.Common
{
    public class LanguageChangedEventArgs : EventArgs
    {
        public CultureInfo Culture;
        public CultureInfo UiCulture;
    }
}
