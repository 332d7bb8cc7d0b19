using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ixnemex.Best.Zalmefen.LHV5E7E;

[Export(typeof(IParameterViewModelExtensionPoint))]
[ExportMetadata(@"ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
{
    private const string AdvancedWeekProgram = "_USER.Program.Setup";
    private readonly IViewService? _viewService;
    private readonly IServiceProvider serviceProvider;

    [ImportingConstructor]
    public ParameterViewModelExtensionPoint(IViewService viewService, IServiceProvider sp)
    {
        this._viewService = viewService;
        serviceProvider = sp;
    }

    /// <summary>
    /// BC-1952 If true, then the normal behavior for editing a value of a parameter, like opening editing dialogs should be overridden.
    /// </summary>
    /// <param name="parameter">Current parameter.</param>
    /// <returns>True when the normal behavior should be overridden.</returns>
    public bool ShouldOverrideNormalBehavior(Parameter? parameter)
    {
        // Only the advanced week-program parameter replaces the normal edit behaviour; parameter
        // must not be null despite the nullable signature.
        return parameter!.Id == AdvancedWeekProgram;
    }

    public bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue)
    {
        // Editing availability is never changed by this extension.
        return canExecute;
    }

    public void EditExecute(Parameter parameter, ItemValue itemValue)
    {
        if (parameter!.Id == AdvancedWeekProgram)
        {
            // The service models must be updated with the current value before the dialog opens,
            // because the view model reads them from there.
            serviceProvider.GetService<WeekProgramService>()!.UpdateModels(itemValue);
            _viewService?.ShowDialog(typeof(WeekProgram.WeekProgramDialog), typeof(WeekProgram.WeekProgramDialogViewModel));
            return;
        }
    }
}
