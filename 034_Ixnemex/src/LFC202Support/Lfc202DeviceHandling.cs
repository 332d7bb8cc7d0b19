/*
 * Adapts the shared LFC202 DeviceHandling base to this assembly and passes the context registry
 * straight through.
 */
namespace LFC202Support
{
using Ixnemex.Core.Models;
using DeviceHandlingBase = Ixnemex.LFC202.Device.DeviceHandling;

         internal class Lfc202DeviceHandling : DeviceHandlingBase
        {
            public Lfc202DeviceHandling(IContextRegistry contextRegistry)
                : base(contextRegistry)
            {
            }
        }
}
