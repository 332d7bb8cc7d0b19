/*
 * Makes the ICP trigger input resolver for SE-i1 by passing on the register and parameter lookups.
 */
using System;
using Ixnemex.Core.Models;
using Ixnemex.ICP.VariantHandling;

namespace Ixnemex.SE_i1.VariantHandling
{
    public class Sei1TriggerInputResolver : IcpTriggerInputResolver
    {
        /// <summary>
        /// The fixed "SE-i1" string is handed to the base alongside both lookups.
        /// </summary>
        public Sei1TriggerInputResolver(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup)
            : base(registerLookup, parameterLookup, "SE-i1")
        {
        }
    }
}
