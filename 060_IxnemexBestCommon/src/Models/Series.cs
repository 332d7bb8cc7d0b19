/*
 * Series passes its id and name unchanged to ModelId and adds nothing.
 */
namespace Ixnemex.Best.Common.Models
{
    using Ixnemex.Core.Models;

    public class Series : ModelId
    {
        public Series(string id, string name)
            : base(id, name)
        {
        }
    }
}
