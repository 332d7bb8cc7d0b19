/*
 * Marks seven ground and iron frequency parameters for display when the project's
 * "ShowFrequenceGround" property is on. The constructor reads the localized parameter names once
 * into an immutable set. IncludeParameterInView then checks the project flag first and set
 * membership second. It returns true only when both pass and null otherwise, never false.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;

using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IParameterViewExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class ParameterViewExtensionPoint : IParameterViewExtensionPoint
    {
        private readonly ImmutableHashSet<string> _parameters;
        public const string ParameterViewExtensionProperty = "ShowFrequenceGround";

        public ParameterViewExtensionPoint()
        {
            // The names come from resources at construction time, so matching uses the culture
            // that was active when the instance was built.
            var items = new string[]
            {
                Properties.Resources.ParameterNameMetalFreqGround,
                Properties.Resources.ParameterNameNeckFreqGround,
                Properties.Resources.ParameterNameArmFreqGround,
                Properties.Resources.ParameterNameChestFreqGround,
                Properties.Resources.ParameterNameMetalFreqIron,
                Properties.Resources.ParameterNameArmFreqIron,
                Properties.Resources.ParameterNameNeckFreqIron,
            };

            _parameters = items.ToImmutableHashSet();

        }

        public bool? IncludeParameterInView(IProjectContext context, Parameter p)
        {
            // A null context, a missing property or a null value all fall back to false; a
            // non-null value must be a bool or the cast below throws.
            var includeProperty = context?.Properties.GetProperty(ParameterViewExtensionProperty)?.Value ?? false;
            if (!(bool)includeProperty)
                return null;

            // The set uses the default string comparer, so a name must match exactly, including
            // case.
            if (!_parameters.Contains(p.Name))
                return null;

            return true;
        }
    }
}
