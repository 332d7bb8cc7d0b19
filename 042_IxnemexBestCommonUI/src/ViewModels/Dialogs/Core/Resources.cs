namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs.Core.Models
{
    /// <summary>
    /// Output keys of the compressor wizard results (CompressorSelectionDialogViewModel names them as
    /// Core.Models.Resources.*). Their values are not in the source: the key names stand for them.
    /// </summary>
    public static class Resources
    {
        public const string REESULT_KEY_COMPRESSOR_CODE = "REESULT_KEY_COMPRESSOR_CODE";

        public const string REESULT_KEY_COMPRESSOR_PERFORMANCE_AND_ENERGY = "REESULT_KEY_COMPRESSOR_PERFORMANCE_AND_ENERGY";
    }
}
