using Ixnemex.Core.Models;

namespace Ixnemex.Core.Mapping
{
    /// <summary>
    /// One parameter mapping read from the product's LeLoc definition: the target parameter and
    /// property, and the expression or code block that computes it in the generated mapping library.
    /// </summary>
    public class LeLocParameterMapping
    {
        public Parameter Parameter { get; set; }

        public ItemProperty Property { get; set; }

        public string Expression { get; set; }

        public string Code { get; set; }

        public string HintTextId { get; set; }

        /// <summary>
        /// True when the mapping was derived from the register database instead of written explicitly.
        /// </summary>
        public bool ImplicitRdbMapping { get; set; }
    }

    /// <summary>
    /// One register mapping read from the product's LeLoc definition: the target register and the
    /// expression or code block that computes its value in the generated mapping library.
    /// </summary>
    public class LeLocRegisterMapping
    {
        public Register Register { get; set; }

        public string Expression { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// True when the mapping was derived from the register database instead of written explicitly.
        /// </summary>
        public bool ImplicitRdbMapping { get; set; }
    }
}
