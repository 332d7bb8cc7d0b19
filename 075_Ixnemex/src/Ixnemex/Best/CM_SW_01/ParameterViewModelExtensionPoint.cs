/*
 * Takes over editing of the compressor type parameter in the parameter view. When a parameter with
 * either compressor type id is edited for its actual value, a compressor selection dialog opens
 * instead of normal editing. The dialog is built from the application service, this product's
 * compressor choices, the extension manager and the current project context. Whether editing is
 * allowed is passed through unchanged.
 */
using System;
using System.ComponentModel.Composition;
using Extensions;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.CompressorSelection;
using Ixnemex.Core.Models;
using System.Linq;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IParameterViewModelExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
    {
        /// <summary>
        /// Both forms are matched: the register id with the _USER prefix and the bare parameter id.
        /// </summary>
        internal const string CmCprTypeRegister = "_USER.Config.CprType";
        internal const string CmCprTypeParameter = "Config.CprType";

        private readonly IViewService viewService;
        private readonly IProjectContextProvider projectContextProvider;
        private readonly IApplicationService applicationService;
        private readonly IExtensionManager extensionManager;

        [ImportingConstructor]
        public ParameterViewModelExtensionPoint(IViewService viewService, IProjectContextProvider projectContextProvider, IApplicationService applicationService, IExtensionManager extensionManager)
        {
            this.viewService = viewService;
            this.projectContextProvider = projectContextProvider;
            this.applicationService = applicationService;
            this.extensionManager = extensionManager;
        }

        public bool ShouldOverrideNormalBehavior(Parameter parameter)
        {
            return parameter.Id == CmCprTypeRegister || parameter.Id == CmCprTypeParameter;
        }

        public bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue)
        {
            return canExecute;
        }

        /// <summary>
        /// Only ActualValue edits open the dialog; other item values, and a null viewService, leave
        /// the call doing nothing.
        /// </summary>
        public void EditExecute(Parameter parameter, ItemValue itemValue)
        {
            if (itemValue == ItemValue.ActualValue)
            {
                if (parameter.Id == CmCprTypeRegister || parameter.Id == CmCprTypeParameter)
                {
                    if (viewService != null)
                    {
                        var projectContext = projectContextProvider.ProjectContext;
                        // The dialog gets the current project's own parameter with the same id; if
                        // none matches, FirstOrDefault puts null into the tuple.
                        viewService.ShowDialog(Type.GetTypeFromHandle(NewProjectDialogHandle.GetNewProjectDialogHandle()),
                            new CompressorSelectionDialogViewModel(applicationService,
                                new CompressorChoiceHandler(new Ixnemex.CM_SW_01.CompressorSelection().Choices), extensionManager,
                                projectContext, (SetupItemDescription.OutputKeyCompressor, projectContext.CurrentProject.Parameters.FirstOrDefault(p => p.Id == parameter.Id))));
                    }
                }
            }
        }
    }
}
