/*
 * Takes over editing of the compressor-type parameter, under either its plain or its user-prefixed
 * id, and opens a compressor selection dialog in place of the default editor.
 * ShouldOverrideNormalBehavior flags exactly those two ids. EditCanExecute passes the caller's
 * decision through unchanged, and EditExecute opens the dialog only when the actual value is
 * edited.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Products.CompressorSelection;
using Ixnemex.CM_RC_01;
using Ixnemex.Core.Models;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.Best.CM_RC_01;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IParameterViewModelExtensionPoint))]
public class ParameterViewModelExtensionPoint : IParameterViewModelExtensionPoint
{
	/// <summary>
	/// Same strings as the literals tested in the methods below.
	/// </summary>
	internal const string UserCprTypeConfigKey = "_USER.Config.CprType";

	internal const string CprTypeConfigKey = "Config.CprType";

	private readonly IViewService viewService;

	private readonly IProjectContextProvider projectContextProvider;

	private readonly IApplicationService applicationService;

	private readonly IExtensionManager extensionManager;

	/// <summary>
	/// All four dependencies are supplied by composition and kept only to build the dialog.
	/// </summary>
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
		if (parameter.Id == "Config.CprType" || parameter.Id == "_USER.Config.CprType")
		{
			return true;
		}
		return false;
	}

	public bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue)
	{
		return canExecute;
	}

	public void EditExecute(Parameter parameter, ItemValue itemValue)
	{
		// Any other item value or id returns without doing anything.
		if (itemValue == ItemValue.ActualValue && (parameter.Id == "Config.CprType" || parameter.Id == "_USER.Config.CprType"))
		{
			// The dialog receives freshly built compressor choices, the project context, and a
			// pair made of the compressor output key and the project's own Parameter with this id
			// (null if none). No dialog opens when viewService is null.
			viewService?.ShowDialog(Type.GetTypeFromHandle(NewProjectDialogTypeHandle.GetTypeHandle()), new CompressorSelectionDialogViewModel(applicationService, new CompressorChoiceHandler(new CompressorSelection().Choices), extensionManager, projectContextProvider.ProjectContext, (SetupItemDescription.OutputKeyCompressor, projectContextProvider.ProjectContext.CurrentProject.Parameters.FirstOrDefault((Parameter p) => p.Id == parameter.Id))), MessageBaseCache.CachedMessage);
		}
	}
}
