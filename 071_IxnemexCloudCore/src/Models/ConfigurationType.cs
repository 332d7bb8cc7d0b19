/*
 * Three configuration kinds numbered from 0, so default(ConfigurationType) is Mobile.
 */
namespace Ixnemex.Cloud.Core.Models
{
    public enum ConfigurationType { Mobile, PiDiagram, MyDevices }
}
