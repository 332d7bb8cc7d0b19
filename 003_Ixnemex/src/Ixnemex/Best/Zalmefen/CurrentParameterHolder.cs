using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen
{
    internal sealed class CurrentParameterHolder
    {
        /// <summary>
        /// Holds one parameter for all callers; null until set, and each assignment replaces it.
        /// </summary>
        internal static Parameter CurrentParameter;
    }

}
