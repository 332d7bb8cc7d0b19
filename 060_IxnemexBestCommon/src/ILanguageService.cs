/*
 * Holds the formatting and UI cultures, signals changes, and applies them to the current thread.
 */
using System;
using System.Globalization;

namespace Ixnemex.Best.Common;

public interface ILanguageService
{
  CultureInfo Culture
  {
    get;
    set;
  }

  CultureInfo UiCulture
  {
    get;
    set;
  }

  event EventHandler<LanguageChangedEventArgs> CultureChanged;

  void UpdateCurrentThreadCultures();
}
