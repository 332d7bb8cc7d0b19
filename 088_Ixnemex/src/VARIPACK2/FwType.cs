/*
 * Declares FwType, an enum whose three values are IOFirmware, PowerFirmware and KeypadFirmware.
 */
using Ixnemex.Core.Models;
// using Ixnemex.Shared.Common;
using Ixnemex.Alarms.Models;
using System.Security.Cryptography;
using Ixnemex.VARIPACK2;

namespace Ixnemex.VARIPACK2
{
    public enum FwType
    {
        IOFirmware,
        PowerFirmware,
        KeypadFirmware
    }
}
