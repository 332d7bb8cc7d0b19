/*
 * Builds a value-changed message for a register, using the display text of a parameter that
 * depends on the register's status in place of the raw id when one is found.
 */
using System.Linq;
using Ixnemex.Best.Graphs.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.Graphs;

public class AdditionalDataDecorator(IParameterManager? parameterManager) : IAdditionalDataDecorator
{
    public string RegisterChangeEvent(string registerId, object? oldValue, object? newValue)
    {
        // The id stays as the name when no manager is given or no parameter matches.
        string registerName = registerId;
        if (parameterManager != null)
        {
            var register2 = new[] { (registerId, Ixnemex.Core.Mapping.ItemProperty.Status) };
            var parameters = parameterManager.GetParametersDependingOnEitherRegister(Ixnemex.Core.Mapping.ItemProperty.Status, register2, true);
            if (parameters.Any())
            {
                // The parameter with the lowest UserLevelRead names the register; with levels 3
                // and 1, the level-1 parameter is used.
                registerName = parameters.OrderBy(p => p.UserLevelRead).First().DisplayText;
            }
        }
        return string.Format(Resources.ValueChangedFromTo, registerName, oldValue, newValue);
    }
}
