/*
 * Names three kinds of device log: two numbered types and text.
 */
namespace Ixnemex.Datalog
{
    public enum DeviceLogType
    {
        Type1,
        Type2,
        Text
    }
}
