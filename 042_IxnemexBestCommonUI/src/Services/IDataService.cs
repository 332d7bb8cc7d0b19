using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixnemex.Alarms;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Common.UI.Services;

/// <summary>
/// Data service containing all data and logic for manipulation such as duplicate detection, text lookup.
/// <para>This is the great common core.</para>
/// </summary>
public interface IDataService
{
    /// <summary>
    /// Occurs after data has been updated and the UI has been notified using <see cref="INotifyMultiplePropertyChanged"/>.
    /// <para>This event can for example be used to refresh the view model tree after some operation that has updated the data.</para>
    /// </summary>
    event EventHandler<EventArgs>? DataChanged;

    /// <summary>
    /// Represents the difference calculation mode (DifferenceCalculationMode).
    /// </summary>
    DifferenceMode DifferencesDetailsMode { get; set; }

    /// <summary>
    /// Gives the choices offered for setup item descriptions, keyed by Guid.
    /// </summary>
    IChoiceHandler<SetupItemDescription, System.Guid> ChoiceHandler
    {
        get;
    }

    /// <summary>
    /// Gives the provider of the current project context, where views and other data are stored.
    /// </summary>
    IProjectContextProvider GetProjectManager();

    /// <summary>
    /// Version of the product extension currently in use; GetAllProductExtensionVersions lists
    /// every known version.
    /// </summary>
    ProductExtensionVersion GetProductExtensionVersion();

    IEnumerable<ProductExtensionVersion> GetAllProductExtensionVersions();
    /// <summary>
    /// Service pack number of the running product.
    /// </summary>
    int GetServicePackNumber();

    /// <summary>
    /// Gets a <see cref="ViewViewModel"/> with the given view id.
    /// If not data exists for the view, then the view is created and persisted on the project context.
    /// </summary>
    /// <param name="viewId">The view id (ViewId).</param>
    /// <returns>View view model (ViewViewModel).</returns>
    ViewViewModel GetViewViewModel(ViewId viewId);
    /// <summary>
    /// Alarm, alarm type and language view models used to build lists in the UI; callers should not
    /// rely on any order.
    /// </summary>
    IEnumerable<AlarmViewModel> GetAlarmViewModels();
    IEnumerable<AlarmTypeViewModel> GetAlarmTypeViewModels();
    IEnumerable<LanguageViewModel> GetLanguageViewModels();
}
