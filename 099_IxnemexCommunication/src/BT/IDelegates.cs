/*
 * Callback signatures for discovery: one per found device, carrying its 64-bit address, and one
 * for completion.
 */
using System;

namespace Ixnemex.Communication.BT
{
    public delegate void OnDeviceFoundDelegate(Int64 address);
    public delegate void OnDiscoveryCompleteDelegate();
}
