/*
 * Passes the register and parameter lookups to the base resolver together with the fixed name
 * ProtectionBoardIcePrevention.
 */
using Ixnemex.Core.Models;
using Ixnemex.ICP.VariantHandling;
using System;

namespace Ixnemex.CM_RC_02.VariantHandling
{
    public class Cmrc02TriggerInputResolver : IcpTriggerInputResolver
    {
        public Cmrc02TriggerInputResolver(Func<String, Register> registerLookup, Func<String, Parameter> parameterLookup)
            : base(registerLookup, parameterLookup, "ProtectionBoardIcePrevention")
        {
        }
    }
}
