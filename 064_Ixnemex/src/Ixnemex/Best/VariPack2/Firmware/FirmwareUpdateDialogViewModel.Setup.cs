using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Common.Logging;
using Ixnemex.VARIPACK2;

namespace Ixnemex.Best.VariPack2.Firmware
{
	/// <summary>
	/// The other half of the VariPack firmware update view model (written from the half in the source): the
	/// constructor the host calls with its services, and when the firmware is chosen by hand.
	/// </summary>
	public partial class FirmwareUpdateDialogViewModel
	{
		public FirmwareUpdateDialogViewModel(IDataService dataService, IProjectContextProvider projectContextProvider,
			IExtensionManager extensionManager, ILanguageService languageService, IViewService pageService)
			: base(dataService, projectContextProvider, extensionManager, languageService)
		{
			_logger = ApplicationLogging.CreateLogger<FirmwareUpdateDialogViewModel>();
			_projectContextProvider = projectContextProvider;
			_pageService = pageService;
			_dataFoundationResource = DataFoundationResource.CreateFromInternalResource();
		}

		/// <summary>
		/// The firmware is chosen by hand when custom files are selected, or while no drive is connected (the drive's
		/// size, power and versions are then read during the update's own connect instead of at selection).
		/// </summary>
		private bool UseManualFwSelection()
		{
			return IsCustomSelected || _projectContext?.DeviceManager?.IsConnected != true;
		}
	}
}
