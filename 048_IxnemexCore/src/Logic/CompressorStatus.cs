using System;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.Logic
{
    /// <summary>
    /// The compressor state shown by the products: the internal parameter that carries it, its
    /// states, and the enumeration type that names them.
    /// </summary>
    public class CompressorStatus
    {
        /// <summary>
        /// Id of the internal parameter that the mapping libraries fill with the compressor state.
        /// </summary>
        public const string ID_FOR_UPDATE_PROPERTIES = "_INT_CompressorStatus";

        /// <summary>
        /// The values the mapping libraries give the compressor status parameter.
        /// </summary>
        public enum State
        {
            Undefined = 0,
            Stopped = 1,
            Running = 2,
            Fault = 3
        }

        /// <summary>
        /// Enumeration type naming each defined state except Undefined.
        /// </summary>
        public static EnumType CreateEnumType()
        {
            return new EnumType(Enum.GetValues(typeof(State)).Cast<State>()
                .Where(s => s != State.Undefined)
                .Select(s => new EnumValueNamePair((int)s, s.ToString(), 0, 0))
                .ToArray());
        }
    }
}
