/*
 * Declares the contract for producing the text lines that explain why a parameter is read-only.
 */
using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.Common;

namespace Ixnemex.Best.Shared.PresentationLogic.Parameters
{
    public interface IParameterInfoProvider
    {
        IEnumerable<string> GetReadOnlyHint(Parameter parameter, IStringLookup stringLookup);
    }
}
