/*
 * Builds the parameter and register mappings declared in the LeLoc document for each id in
 * ApplicationIds. Each method runs three passes over one application's Mapping section. The first
 * pass reads the explicit SimpleMapping nodes. The second pass reads the same nodes again and
 * receives the first pass's results, so it can take account of what is already mapped. The third
 * pass reads the ReadonlyMapping nodes. For parameters, ReadParameterMappings creates implicit
 * mappings from a node's register attributes for every auto-mapped item property that is not
 * already mapped explicitly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        /// <summary>
        /// Get parameter mappings from LeLoc document.
        /// </summary>
        /// <param name="parameters">Parameters in a dictionary with name as key</param>
        /// <param name="deviceFunctions">Device functions that may affect the mappings</param>
        /// <returns>A list of mappings</returns>
        public IEnumerable<LeLocParameterMapping> GetParameterMappings(
            IDictionary<string, Parameter> parameters,
            IEnumerable<DeviceFunction> deviceFunctions = null)
        {
            // A null argument becomes an empty sequence, because ReadParameterMappings calls
            // SelectMany on deviceFunctions and would fail on null.
            deviceFunctions = deviceFunctions ?? Enumerable.Empty<DeviceFunction>();
            var mappings = new Dictionary<string, List<LeLocParameterMapping>>();
            // Dictionary.Add throws an ArgumentException if ApplicationIds yields the same id
            // twice.
            foreach (var applicationId in ApplicationIds)
            {
                mappings.Add(
                    applicationId,
                    new List<LeLocParameterMapping>());
                // ToList runs the query once, so the second pass can enumerate this list
                // repeatedly without rerunning the XPath selection and the readers.
                var explicitSimpleParamMappings =
                    SelectLeloc($"/lel:LeLoc{applicationId}/lel:Mapping/lel:SimpleMapping")
                            .OfType<XPathNavigator>()
                            .Select(x => ReadParameterSimpleMapping(x, parameters, deviceFunctions))
                            .Where(x => x != null)
                            .SelectMany(x => x)
                            .ToList();
                mappings[applicationId].AddRange(explicitSimpleParamMappings);

                // This second pass over the same SimpleMapping nodes must follow the explicit
                // pass, because the explicit results it receives stop it from duplicating a
                // property and parameter pair that is already mapped.
                var explicitParamCollectionMappings =
                    SelectLeloc($"/lel:LeLoc{applicationId}/lel:Mapping/lel:SimpleMapping")
                            .OfType<XPathNavigator>()
                            .Select(x => ReadParameterMappings(x, parameters, deviceFunctions, explicitSimpleParamMappings))
                            .Where(x => x != null)
                            .SelectMany(x => x)
                            .ToList();
                mappings[applicationId].AddRange(explicitParamCollectionMappings);

                // The Where step drops null results from the readers before the per-node sequences
                // are flattened.
                var explicitParamReadonlyMappings =
                    SelectLeloc($"/lel:LeLoc{applicationId}/lel:Mapping/lel:ReadonlyMapping")
                            .OfType<XPathNavigator>()
                            .Select(x => ReadParameterReadonlyMapping(x, parameters, deviceFunctions))
                            .Where(x => x != null)
                            .SelectMany(x => x)
                            .ToList();
                mappings[applicationId].AddRange(explicitParamReadonlyMappings);
            }
            // The per-application lists are flattened and copied into an array, so later
            // enumeration does not rerun any query.
            return mappings.SelectMany(x => x.Value).ToArray();
        }

        /// <summary>
        /// Get register mappings from LeLoc document.
        /// </summary>
        /// <returns>A list of mappings</returns>
        /// <param name="registers">Registers in a dictionary with name as key</param>
        public IEnumerable<LeLocRegisterMapping> GetRegisterMappings(IDictionary<string, Register> registers)
        {
            // The register side has the same per-application, three-pass structure as the
            // parameter side, but takes no device functions.
            var mappings = new Dictionary<string, List<LeLocRegisterMapping>>();
            foreach (var applicationId in ApplicationIds)
            {
                mappings.Add(
                    applicationId,
                    new List<LeLocRegisterMapping>());
                var explicitSimpleParamMappings = SelectLeloc(
                                                      $"/lel:LeLoc{applicationId}/lel:Mapping/lel:SimpleMapping")
                                                  .OfType<XPathNavigator>()
                                                  .Select(x => ReadRegisterSimpleMapping(x, registers))
                                                  .Where(x => x != null)
                                                  .SelectMany(x => x)
                                                  .ToList();
                mappings[applicationId].AddRange(explicitSimpleParamMappings);

                // The simple register mappings read above are passed to
                // ReadRegisterSpecialParameterMapping together with each node.
                var explicitParamMappings = SelectLeloc(
                                                        $"/lel:LeLoc{applicationId}/lel:Mapping/lel:SimpleMapping")
                                                    .OfType<XPathNavigator>()
                                                    .Select(x => ReadRegisterSpecialParameterMapping(x, registers, explicitSimpleParamMappings))
                                                    .Where(x => x != null)
                                                    .SelectMany(x => x)
                                                    .ToList();
                mappings[applicationId].AddRange(explicitParamMappings);

                var explicitParamReadonlyMappings =
                    SelectLeloc($"/lel:LeLoc{applicationId}/lel:Mapping/lel:ReadonlyMapping")
                            .OfType<XPathNavigator>()
                            .Select(x => ReadRegisterReadOnlyMapping(x, registers))
                            .Where(x => x != null)
                            .SelectMany(x => x)
                            .ToList();
                mappings[applicationId].AddRange(explicitParamReadonlyMappings);
            }
            return mappings.SelectMany(x => x.Value).ToArray();
        }

        /// <summary>
        /// Returns either an empty list or only implicit mappings, all with ImplicitRdbMapping set.
        /// It throws when the navigator is null, when the named parameter is missing or null, or
        /// when the node has only one of the two register attributes.
        /// </summary>
        static IEnumerable<LeLocParameterMapping> ReadParameterMappings(XPathNavigator lelocParameterNavigator, IDictionary<string,
                                                                        Parameter> parameters,
                                                                        IEnumerable<DeviceFunction> deviceFunctions,
                                                                        IEnumerable<LeLocParameterMapping> explicitMappings)
        {
            if (lelocParameterNavigator == null)
            {
                throw new ArgumentNullException(nameof(lelocParameterNavigator));
            }
            var mappings = new List<LeLocParameterMapping>();

            var paramName = GetAttributeOrDefault(lelocParameterNavigator, XLelocElementName, "");
            // A missing element attribute becomes an empty name. That name fails the lookup unless
            // the dictionary has an empty key.
            if (!parameters.TryGetValue(paramName, out var param) || param == null)
            {
                throw new LelocDataProviderException($"Unable to find mapped parameter: {paramName}");
            }

            var registerNo = GetAttributeOrDefault(lelocParameterNavigator, XLelocRegisterNumberAttributeName, "");
            var registerNoOffs = GetAttributeOrDefault(lelocParameterNavigator, XLelocRegisterNumberOffsetAttributeName, "");

            // When the node has neither attribute, it has no register reference, so no implicit
            // mappings are produced.
            if (string.IsNullOrEmpty(registerNo) && string.IsNullOrEmpty(registerNoOffs))
            {
                return mappings;
            }

            // This also rejects a node where only one attribute is present, or where either
            // attribute is whitespace only, for example "  ".
            if (string.IsNullOrWhiteSpace(registerNo) || string.IsNullOrWhiteSpace(registerNoOffs))
            {
                throw new InvalidDataException($"Unable to find register: {paramName}");
            }

            // For example, a register number "40" with an offset "3" gives the expression "40[3]".
            var expression = $"{registerNo}[{registerNoOffs}]";
            // This set collects the UnmappedProperties of all device functions. The loop below
            // checks it for the register expression.
            var unmappedProperties = new HashSet<string>(deviceFunctions.SelectMany(func => func.UnmappedProperties)
                                                                        .Distinct());
            // This query is lazy and is evaluated during the foreach. It skips every auto-mapped
            // property that already has an explicit mapping for the same property and the same
            // parameter.
            var itemMappings = ItemPropertySupport.RegisterToParameterAutoDirectMapping
                                                  .Where(property => !explicitMappings.Any(explicitMapping =>
                                                      explicitMapping.Property.Equals(property) && explicitMapping.Parameter.Equals(param)));
            foreach (var mappedProperty in itemMappings)
            {
                // Every auto-mapped property except ValueStatus is mapped. ValueStatus is mapped
                // only when a device function lists this register expression among its unmapped
                // properties.
                if (mappedProperty != ItemProperty.ValueStatus || unmappedProperties.Contains(expression))
                {
                    // When the parameter has a system type, the read value is wrapped in a
                    // conversion. For example, Int32 gives "Convert.ToInt32(_[40[3]])".
                    if (param.SystemType() != null)
                    {
                        mappings.Add(new LeLocParameterMapping
                        {
                            Parameter = param,
                            Expression = $"Convert.To{param.SystemType().Name}(_[{expression}])",
                            Property = mappedProperty,
                            ImplicitRdbMapping = true
                        });
                    }
                    else
                    {
                        // When the parameter has no system type, the raw expression "_[40[3]]" is
                        // used as it is, with no conversion.
                        mappings.Add(new LeLocParameterMapping
                        {
                            Parameter = param,
                            Expression = $"_[{expression}]",
                            Property = mappedProperty,
                            ImplicitRdbMapping = true
                        });
                    }
                }
            }
            return mappings;
        }
    }
}
