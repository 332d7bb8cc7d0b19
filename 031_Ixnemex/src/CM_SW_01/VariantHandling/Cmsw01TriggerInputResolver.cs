/*
 * Sets up the inherited ICP trigger-input resolver for this variant, passing both lookups through
 * unchanged along with a fixed identifier string.
 */
using System;
using Ixnemex.Core.Models;
using Ixnemex.ICP.VariantHandling;

namespace Ixnemex.CM_SW_01.VariantHandling
{
    public class Cmsw01TriggerInputResolver : IcpTriggerInputResolver
    {
        public Cmsw01TriggerInputResolver(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup)
            : base(registerLookup, parameterLookup, "96ff8f84-3a54-45e9-b370-94211a992c03")
        {
        }
    }
}
