/*
 * Opens a transport stream for the port settings in a transport configuration.
 */
using Ixnemex.Communication.BT;

namespace Ixnemex.Communication
{
   using System.IO;

   public interface ITransportFactory
   {
      Stream CreatePort(ITransportConfig transportConfig);
   }
}
