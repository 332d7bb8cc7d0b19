/*
 * Base for the extra entries a processor can produce after a record, each tagged with an Id.
 */
namespace Ixnemex.Datalog
{
    public abstract class DeviceLogAbstract
    {
        public DeviceLogAbstract(string id)
        {
            Id = id;
        }
        public string Id { get; }
    }
}
