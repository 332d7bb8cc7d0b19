/*
 * Delegate type that builds an ITriggerInputResolver around a function looking up parameters by
 * string.
 */
using System;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;

namespace Ixnemex.ProductSupport.Product
{
    public delegate ITriggerInputResolver CreateTriggerInputResolver(Func<string, Core.Models.Parameter> lookup);
}
