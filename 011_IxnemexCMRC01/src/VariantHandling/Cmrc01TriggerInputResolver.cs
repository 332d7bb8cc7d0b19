/*
 * Specializes the ICP trigger-input resolver, handing the base its register and parameter lookups
 * plus a fixed placeholder string.
 */
using System;
using Ixnemex.Core.Models;
using Ixnemex.ICP.VariantHandling;

namespace Ixnemex.CM_RC_01.VariantHandling
{
    public class Cmrc01TriggerInputResolver : IcpTriggerInputResolver
    {
        public Cmrc01TriggerInputResolver(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup)
            : base(registerLookup, parameterLookup, "TRIGGER_INPUT_PLACEHOLDER") { }
    }

}
