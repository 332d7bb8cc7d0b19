/*
 * Compressor model identified only by the id and name passed to its base.
 */
namespace Ixnemex.Best.Common.Models
{
    public class CompressorModel : Ixnemex.Core.Models.ModelId
    {
        public CompressorModel(string id, string name) : base(id, name)
        {
        }
    }
}
