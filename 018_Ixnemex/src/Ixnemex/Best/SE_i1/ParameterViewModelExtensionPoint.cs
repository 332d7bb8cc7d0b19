using System;
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Products.CompressorSelection;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Registers; (no such namespace in this version)
using Ixnemex.Shared.TORDALIO.CompressorSelection;
using Ixnemex.SE_i1;

namespace Ixnemex.Best.SE_i1
{
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IParameterViewModelExtensionPoint))]
    public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
    {
        #region Parameter Ids

        /// <summary>
        /// These keys are plain literals, unlike the packed ids used elsewhere in this class.
        /// </summary>
        internal const string CprTypeKey = "Config.CprType";
        internal const string UserCprTypeKey = "_USER.Config.CprType";

        #endregion // Parameter Ids

        #region Private Members
        /// <summary>
        /// The application service.
        /// </summary>
        private readonly IApplicationService applicationService;

        /// <summary>
        /// The view service.
        /// </summary>
        private readonly IViewService viewService;

        /// <summary>
        /// The current project context.
        /// </summary>
        private readonly IProjectContextProvider projectContextProvider;

        /// <summary>
        /// The extension manager.
        /// </summary>
        private readonly IExtensionManager extensionManager;

        #endregion // Private Members

        #region Creation

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterViewModelExtensionPoint"/> class.
        /// </summary>
        /// <param name="applicationService">The application service.</param>
        /// <param name="viewService">The view service.</param>
        /// <param name="projectContextProvider">The project context provider.</param>
        /// <param name="extensionManager">The extension manager.</param>
        [ImportingConstructor]
        public ParameterViewModelExtensionPoint(
            IApplicationService applicationService,
            IViewService viewService,
            IProjectContextProvider projectContextProvider,
            IExtensionManager extensionManager)
        {
            this.applicationService = applicationService;
            this.viewService = viewService;
            this.projectContextProvider = projectContextProvider;
            this.extensionManager = extensionManager;
        }

        #endregion // Creation

        #region Private Properties

        /// <summary>
        /// Gets the project context.
        /// </summary>
        private IProjectContext ProjectContext => this.projectContextProvider.ProjectContext;

        #endregion // Private Properties

        #region Public Members

        /// <summary>
        /// This function overrides the normal behaviour of parameter mapping to show the parameter model view for
        /// the two parameters handled by the compressor selection dialog.
        /// </summary>
        /// <param name="parameter">Current parameter.</param>
        /// <returns>True or false.</returns>
        public bool ShouldOverrideNormalBehavior(Parameter parameter)
        {
            // Only these two parameter ids are routed to the compressor selection dialog; all
            // others keep the normal editing path.
            return (parameter.Id == StringTable.ReadPackedString(241) ||
                    parameter.Id == StringTable.ReadPackedString(282));
        }

        /// <summary>
        /// Editing follows the decision of the base class.
        /// </summary>
        /// <param name="parameter">Current parameter.</param>
        /// <param name="canExecute">Flag if the base class allows to execute the command.</param>
        /// <param name="itemValue">Flag to indicate which value is currently editable.</param>
        /// <returns>True if execution ist allowed otherwise false.</returns>
        public bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue)
        {
            // The base decision is passed through unchanged, so this extension never blocks or
            // enables editing itself.
            return canExecute;
        }

        /// <summary>
        /// Executes editing of the actual value of the two parameters handled by the compressor selection dialog
        /// by showing that dialog.
        /// </summary>
        /// <param name="parameter">Current parameter.</param>
        /// <param name="itemValue">Flag indicating which value is editable.</param>
        public void EditExecute(Parameter parameter, ItemValue itemValue)
        {
            // Only editing the actual value opens the dialog; other item values are left unhandled
            // and do nothing.
            if (itemValue == ItemValue.ActualValue)
            {
                // The id test repeats ShouldOverrideNormalBehavior and must stay in step with it.
                if (parameter.Id == StringTable.ReadPackedString(241) ||
                    parameter.Id == StringTable.ReadPackedString(282))
                {
                    // Without a view service the edit is ignored silently.
                    if (this.viewService != null)
                    {
                        // A new CompressorSelection is built per dialog, separate from the cached
                        // one in CompressorSelectionExtensionPoint; the parameter passed is the
                        // project's own instance with the same id, or null.
                        var result = this.viewService.ShowDialog(Type.GetTypeFromHandle(NewProjectDialogTypeHandleProvider.GetTypeHandle()),
                            new CompressorSelectionDialogViewModel(this.applicationService, new CompressorChoiceHandler(new CompressorSelection().Choices),
                                this.extensionManager, this.ProjectContext,
                                (SetupItemDescription.OutputKeyCompressor, this.ProjectContext.CurrentProject.Parameters.FirstOrDefault(param => param.Id == parameter.Id))),
                            MessageHolder.Message);
                    }
                }
            }
        }

        #endregion // Public Members
    }
}
