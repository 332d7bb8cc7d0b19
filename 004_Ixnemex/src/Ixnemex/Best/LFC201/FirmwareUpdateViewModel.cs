using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Ixnemex.Best.LFC201
{
	/// <summary>
	/// View model of the LFC201 firmware update window (042's firmware update dialog), created by the host's
	/// service provider when the window opens (written from FirmwareUpdateWindowExtension).
	/// </summary>
	internal sealed class FirmwareUpdateViewModel : SimpleFirmwareUpdateDialogViewModel
	{
		public FirmwareUpdateViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, Ixnemex.Best.Common.ILanguageService languageService)
			: base(dataService, projectContextProvider, extensionManager, languageService)
		{
		}
	}
}
