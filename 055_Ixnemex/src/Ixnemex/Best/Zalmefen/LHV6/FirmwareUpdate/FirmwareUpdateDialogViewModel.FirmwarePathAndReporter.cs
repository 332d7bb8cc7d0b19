namespace Ixnemex.Best.Zalmefen.LHV6.FirmwareUpdate
{
    public partial class FirmwareUpdateDialogViewModel
    {
        /// <summary>
        /// The folder prefix of the firmware images inside the data foundation package; it is cut
        /// off when the image is written (as the LHV5E7E update does with its firmware path).
        /// </summary>
        private const string IxnemexFirmwareName = @"firmware\Basedata\";

        private partial class ProgressReporter
        {
            public ProgressReporter(FirmwareUpdateDialogViewModel viewModel)
            {
                this.viewModel = viewModel;
            }
        }
    }
}
