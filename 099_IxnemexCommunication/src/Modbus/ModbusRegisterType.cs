/*
 * Selects Modbus holding or input registers; Holding is 0, the default.
 */
namespace Ixnemex.Communication.Modbus
{
   public enum ModbusRegisterType
   {
      Holding
      , Input
   }
}
