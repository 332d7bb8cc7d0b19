namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// Encapsulates a command that can be executed on a device.
    /// </summary>
    public class Command
    {
        /// <summary>
        /// Initialize a new instance of the Ixnemex.Cloud.Core.Models.Command class
        /// </summary>
        /// <param name="id">Unique identifier for command</param>
        /// <param name="minDeviceClaimType">Min devices claim type required to execute this command</param>
        public Command(string id, int minDeviceClaimType)
        {
            // Id and MinDeviceClaimType are fixed after construction; only Name can change.
            Id = id;
            MinDeviceClaimType = minDeviceClaimType;
        }

        /// <summary>
        /// Unique identifier for command
        /// </summary>
        public string Id { get; private set; }
        /// <summary>
        /// Name of command
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Min devices claim type required to execut this command
        /// </summary>
        public int MinDeviceClaimType { get; private set; }
    }
}
