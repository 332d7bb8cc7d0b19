/*
 * Which 16-bit word comes first in multi-register values; LowWordFirst is 0, the default.
 */
namespace Ixnemex.Communication.Modbus
{
   public enum DeviceWordOrder
   {
      LowWordFirst 
      , HighWordFirst
   }
}
