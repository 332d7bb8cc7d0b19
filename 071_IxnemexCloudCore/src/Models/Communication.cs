using Ixnemex.Core.Models;

namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// Encapsulates communication capabilities being utilized by an external device
    /// </summary>
    public class Communication : ModelId
    {
        /// <summary>
        /// Inilize a new instance of  Communication class.
        /// </summary>
        /// <param name="id">Unique identifier for capabillty</param>
        /// <param name="name">Name of capability</param>
        public Communication(string id, string name) : base(id, name)
        {
        }
    }
}
