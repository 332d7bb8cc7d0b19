/*
 * Compatibility modes a device can have, with None as the default value.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum LeProtCompatibilityMode
    {
        None,
        CsvhBufferBug,
        Cim5SmallBuffer,
        BlePrototype,
        LeProt2Old
    }
}
