/*
 * Text parameter info adds nothing beyond the base fields.
 */
namespace Ixnemex.Core.Models
{
    public class ParameterInfoText : ParameterInfo
    {
        public ParameterInfoText(string id, string name) : base(id, name)
        {
        }
    }

}
