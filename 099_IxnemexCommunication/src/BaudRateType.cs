/*
 * Serial speed choices numbered from 1; 57600 is 5, listed after 115200.
 */
namespace Ixnemex.Communication
{
   public enum BaudRateType
   {
      Baud9600 = 1,
      Baud19200 = 2,
      Baud38400 = 3,
      Baud115200 = 4,
      Baud57600 = 5,
   }
}
