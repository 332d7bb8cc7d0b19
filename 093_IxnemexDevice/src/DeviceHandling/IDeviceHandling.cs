using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.SetupVariants;
using System.Collections.Immutable;



namespace Ixnemex.Device.DeviceHandling
{
    public enum TransferType
    {
        UserValues,
        DefaultValues,
        // Named by product device handlings of other versions; no transfer of this version passes them.
        DeviceToComputer,
        Download
    }

    /// <summary>
    /// Flags enum: Visible is bit 0 and Hidden is bit 1, so VisibleAndHidden equals 3 and the Only
    /// names are aliases.
    /// </summary>
    [Flags]
    public enum TransferHiddenOption
    {
        /// <summary>
        /// None selects neither visible nor hidden registers.
        /// </summary>
        None = 0,

        Hidden = 1 << 1,
        Visible = 1 << 0,
        VisibleAndHidden = Hidden | Visible,

        HiddenOnly = Hidden,
        VisibleOnly = Visible,

        // Named by product device handlings of other versions; no transfer of this version passes them.
        TransferCoreProgram = 1 << 2,
        TransferInterface = 1 << 3,
    }

    public interface IDeviceHandling
    {
        event EventHandler TransferAllowedChanged;

        event EventHandler IsDeviceRunningChanged;
        bool IsDeviceRunning();
        string IsDeviceRunningText { get; }

        bool UseRetryWhenTransferringWriteSetsToDevice { get; }

        /// <summary>
        /// Expert level may lift the restriction that applies while the device is running.
        /// </summary>
        bool IsDeviceRegisterUserValueTransferAllowed(bool isExpertLevel);
        bool IsDeviceRegisterDefaultValueTransferAllowed(bool isExpertLevel);

        IEnumerable<string> GetParametersTransferAllowed(bool isExpertLevel);
        bool IsParameterTransferAllowed(string parameterId, bool isExpertLevel);

        /// <summary>
        /// Returns one flat set; GetUserValueTransferWriteSets splits the registers into chunks
        /// instead.
        /// </summary>
        [Obsolete("Use GetUserValueTransferWriteSets as it supports dividing registers into chunks")]
        IEnumerable<(Register register, object writeValue, bool isScaled)> GetUserValueTransferWriteSet(TransferHiddenOption transferHidden);

        /// <summary>
        /// Each inner sequence is one chunk, written in turn with WriteSetsDelayBetweenChunks
        /// between them.
        /// </summary>
        IEnumerable<IEnumerable<(Register register, object writeValue, bool isScaled)>> GetUserValueTransferWriteSets(TransferHiddenOption transferHidden);

        /// <summary>
        /// A null registerList is the default.
        /// </summary>
        IEnumerable<IEnumerable<(Register register, object writeValue, bool isScaled)>> GetDefaultValueTransferWriteSets(TransferHiddenOption transferHidden, IEnumerable<string> registerList = null);

        /// <summary>
        /// Pause between chunks of a write set; its unit is set by the implementation.
        /// </summary>
        int WriteSetsDelayBetweenChunks();

        ISetupVariantManager SetupVariantManager { get; set; }

        bool IsFirmwareKnown(Version latestFwVersion);
        Task<bool> IsFirmwareKnownAsync(Version latestFwVersion);

        bool HasDeviceDatalogError();
        Task<bool> HasDeviceDatalogErrorAsync();

        /// <summary>
        /// Generates a write set that resets all error code registers on a device
        /// </summary>
        /// <returns>A write set containing all registers to be rest with respective values</returns>
        IEnumerable<(Register register, object writeValue)> GetDevicelogEraseWriteSet();

        /// <summary>
        /// Called when the connection moves between the ConnectionStatus states.
        /// </summary>
        void ConnectionStatusChanged(ConnectionStatus Status);
    }
}
