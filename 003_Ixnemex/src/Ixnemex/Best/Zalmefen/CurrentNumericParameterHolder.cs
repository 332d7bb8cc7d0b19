using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen
{
    internal sealed class CurrentNumericParameterHolder
    {
        /// <summary>
        /// Single shared numeric parameter slot, null until assigned; each assignment replaces it.
        /// </summary>
        internal static ParameterNumeric CurrentNumericParameter;
    }

}
