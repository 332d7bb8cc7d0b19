/*
 * Provides a composition-exported override for editing one compressor parameter. The host can ask
 * whether a parameter gets special handling, whether editing may run, and then hand off the edit.
 * For that parameter, a read-only edit records the parameter id in a static field and opens a
 * dialog through the injected view service.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(IParameterViewModelExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
  {
    private const string versionTable = "Compressor";
    /// <summary>
    /// Static, so every instance shares it. It stays null until the first matching edit and is set
    /// each time the dialog is about to open.
    /// </summary>
    internal static string LastEditedParameterId;
    private readonly Ixnemex.Best.Common.IViewService viewService;

    [ImportingConstructor]
    public ParameterViewModelExtensionPoint(Ixnemex.Best.Common.IViewService viewService)
    {
      this.viewService = viewService;
    }
    public bool ShouldOverrideNormalBehavior(Parameter parameter)
    {
      // An exact, case-sensitive match on this single id is the only case that switches to the
      // custom behavior.
      return parameter.Id == "Compressor.SetmodePracticalRange";
    }

    public bool EditCanExecute(Parameter parameter, bool canExecute, Common.Extension.ItemValue itemValue)
    {
      // Leaves the host's own decision unchanged for every parameter.
      return canExecute;
    }

    public void EditExecute(Parameter parameter, Common.Extension.ItemValue itemValue)
    {
      // Only read-only values reach the dialog path; any other item value makes this method do
      // nothing.
      if (itemValue == ItemValue.ReadOnlyValue)
      {
        if (parameter.Id == "Compressor.SetmodePracticalRange" && viewService != null)
        {
          // Assigned before ShowDialog, so the id is already in place while the dialog is shown.
          // The view service check also means nothing happens when it was not supplied.
          LastEditedParameterId = parameter.Id;
          var dialogResult = viewService.ShowDialog(typeof(LFC100.SetModePracticalRangeDialogModel), typeof(LFC100.SetModePracticalRangeDialog), null);
        }
      }
    }
  }
}
