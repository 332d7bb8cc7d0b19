using System;

namespace Ixnemex.Best.Common.Device
{
    // The class as written at the end of SimpleFirmwareUpdaterLeProt.cs, which is out of the build
    // (it needs the LeProt device of 099 that is not built); the device manager and its listeners use it.
    public class UpdateFirmwareEventArgs : EventArgs
    {
        public UpdateFirmwareState SubState { get; set; }

        public UpdateFirmwareEventArgs(UpdateFirmwareState state) => SubState = state;
    }
}
