/*
 * Replaces the normal edit behaviour for the week program parameter. When that parameter is
 * edited, it starts a fresh WeekProgramService with the item's value and then opens the week
 * program dialog.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using GalaSoft.MvvmLight.Ioc;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [Export(typeof(IParameterViewModelExtensionPoint))]
    public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
    {
        private const string WEEKPROGRAMNAME = "_USER.Program.Setup";

        private readonly IViewService _viewService;

        [ImportingConstructor]
        public ParameterViewModelExtensionPoint(IViewService viewService)
        {
            _viewService = viewService;
        }

        public bool ShouldOverrideNormalBehavior(Parameter parameter)
        {
            // The match against the constant is exact and case-sensitive, and the same check gates
            // EditExecute.
            return parameter.Name.Equals(WEEKPROGRAMNAME);
        }

        /// <summary>
        /// The usual can-execute result passes through unchanged, even for the week program
        /// parameter.
        /// </summary>
        public bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue)
        {
            return canExecute;
        }

        public void EditExecute(Parameter parameter, ItemValue itemValue)
        {
            if (parameter.Name.Equals(WEEKPROGRAMNAME))
            {
                // Removing an existing registration before registering again makes GetInstance
                // hand back a new service instead of one left over from an earlier edit.
                if (SimpleIoc.Default.IsRegistered<WeekProgramService>())
                {
                    SimpleIoc.Default.Unregister<WeekProgramService>();
                }

                SimpleIoc.Default.Register<WeekProgramService>();
                WeekProgramService weekProgramService = SimpleIoc.Default.GetInstance<WeekProgramService>();
                weekProgramService.StartProgramDeco(itemValue);

                // The service is already started before the dialog opens. With no view service, no
                // dialog is shown.
                _viewService?.ShowDialog(typeof(WeekProgramDialog), typeof(WeekProgramDialogViewModel), DialogOptions.Default);
            }
        }
    }
}
