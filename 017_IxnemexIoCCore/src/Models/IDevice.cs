/*
 * Describes a device with replaceable parameter and generic alarm arrays, plus a read-only integer
 * instance id, string id and name.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.IoC.Core.Models
{
    public interface IDevice
    {
        Parameter[] Parameters { get; set; }
        GenericAlarm[] GenericAlarms { get; set; }

        int InstanceId { get; }
        string Id { get; }
        string Name { get; }
    }
}
