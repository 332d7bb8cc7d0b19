/*
 * Keeps four in-memory lookup indexes of property mappings, keyed first by a source parameter or
 * register ID and then by the source property, so that code reacting to a changed source can find
 * the mappings that read it. Add files one mapping under every source ID and property it lists,
 * and picks the index by whether the mapping is a parameter or a register property mapping. Add
 * also keeps mappings flagged for device connection in a separate list. Each Get method reads one
 * index and returns null when nothing is filed there, the Check methods combine two Get methods,
 * and GetParametersDeeplyDependentOnRegister walks register-to-register mappings recursively to
 * collect every parameter property reached. Entries are only ever added.
 */
using Ixnemex.Mapping.Models;
using Ixnemex.Common.Logging;
using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Microsoft.Extensions.Logging;
using Ixnemex.Core;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Class to manage the register and parameter mapping dependencies.
    /// </summary>
    public class MappingDependencyRegistry
    {
        /// <summary>
        /// Logging.
        /// </summary>
        protected readonly ILogger Log = ApplicationLogging.CreateLogger<MappingDependencyRegistry>();
        /// <summary>
        /// Maps a source parameter ID, then a source property, to the parameter property mappings
        /// that read it; filled by AddParamPparamProperty and read by
        /// GetParameterPropertyMappingsForSourceParameter.
        /// </summary>
        private Dictionary<string, Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>> sourceParameterToParameterPropertyMappings = new Dictionary<string, Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>>();
        /// <summary>
        /// Maps a source register ID, then a source property, to the parameter property mappings
        /// that read it; hits in this index become results of the deep register walk.
        /// </summary>
        private Dictionary<string, Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>> sourceRegisterToParameterPropertyMappings = new Dictionary<string, Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>>();
        /// <summary>
        /// Maps a source parameter ID, then a source property, to the register property mappings
        /// that read it.
        /// </summary>
        private Dictionary<string, Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>> sourceParameterToRegisterPropertyMappings = new Dictionary<string, Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>>();
        /// <summary>
        /// Maps a source register ID, then a source property, to the register property mappings
        /// that read it; the deep walk follows these edges from register to register.
        /// </summary>
        private Dictionary<string, Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>> sourceRegisterToRegisterPropertyMappings = new Dictionary<string, Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>>();

        /// <summary>
        /// Mappings whose DeviceConnection flag was set when added, in insertion order; unlike the
        /// indexed sets this list does not deduplicate, so adding the same mapping twice lists it
        /// twice.
        /// </summary>
        private readonly IList<ItemPropertyMapping> itemPropertyMappingsDependingOnDeviceConnection = new List<ItemPropertyMapping>();

        public MappingDependencyRegistry() { }

        /// <summary>
        /// Exposes the live list itself, so a caller that adds or removes items here changes what
        /// the registry holds.
        /// </summary>
        public IList<ItemPropertyMapping> ItemPropertyMappingsDependingOnDeviceConnection => itemPropertyMappingsDependingOnDeviceConnection;

        /// <summary>
        /// Files one mapping under every (source ID, source property) pair it reads. Example: a
        /// ParameterPropertyMapping with SourceParameterProperties {P1: [Value]} and
        /// SourceRegisterProperties {R1: [Value, Min]} ends up in three sets, parameter index
        /// P1/Value and register index R1/Value and R1/Min. A mapping that is neither a
        /// ParameterPropertyMapping nor a RegisterPropertyMapping goes into no index but can still
        /// enter the device-connection list.
        /// </summary>
        public void Add(ItemPropertyMapping itemPropertyMapping)
        {
            // Maps sourceParameterId -> sourceProperty -> PPMPs
            foreach (var sourceParameterId in itemPropertyMapping.SourceParameterProperties.Keys)
            {
                foreach (var sourceProperty in itemPropertyMapping.SourceParameterProperties[sourceParameterId])
                {
                    // The mapping's own type decides the index, so each pair files it in exactly
                    // one of the two parameter-source indexes.
                    if (itemPropertyMapping is ParameterPropertyMapping ppmp)
                    {
                        AddParamPparamProperty(ppmp, sourceParameterId, sourceProperty);
                    }
                    else if (itemPropertyMapping is RegisterPropertyMapping rpmp)
                    {
                        AddParamRegisterProperty(rpmp, sourceParameterId, sourceProperty);
                    }
                }
            }

            // Maps sourceRegisterId -> sourceProperty -> PPMPs
            foreach (var sourceRegisterId in itemPropertyMapping.SourceRegisterProperties.Keys)
            {
                // Register sources are filed the same way, into the two register-source indexes.
                foreach (var sourceProperty in itemPropertyMapping.SourceRegisterProperties[sourceRegisterId])
                {
                    if (itemPropertyMapping is ParameterPropertyMapping ppmp)
                    {
                        AddRegisterParamProperty(ppmp, sourceRegisterId, sourceProperty);
                    }
                    else if (itemPropertyMapping is RegisterPropertyMapping rpmp)
                    {
                        AddRegisterRegisterProperty(rpmp, sourceRegisterId, sourceProperty);
                    }
                }
            }

            // Checked after and independently of the indexing, so a flagged mapping with no
            // sources at all is still listed here.
            if (itemPropertyMapping.DeviceConnection)
            {
                ItemPropertyMappingsDependingOnDeviceConnection.Add(itemPropertyMapping);
            }
        }

        
        /// <summary>
        /// Returns the set of all parameter property mappings with the specified parameter as a source.
        /// </summary>
        /// <param name="parameterId">The source parameter ID.</param>
        /// <param name="sourceProperty">The source parameter property.</param>
        /// <returns>The set of parameter property mappings.</returns>
        public HashSet<ParameterPropertyMapping> GetParameterPropertyMappingsForSourceParameter(string parameterId, ItemProperty sourceProperty)
        {
            Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>> itemPropertyPpMps = null;
            HashSet<ParameterPropertyMapping> ppMps = null;

            // Two-level lookup where the ID selects the per-property dictionary and the property
            // selects the set. The stored set itself is returned, so changes a caller makes to it
            // alter the index, and null rather than an empty set comes back when either level has
            // no entry.
            if (sourceParameterToParameterPropertyMappings.TryGetValue(parameterId, out itemPropertyPpMps))
            {
                // Skips a null inner dictionary stored under the ID instead of dereferencing it.
                if (itemPropertyPpMps != null)
                {
                    if (itemPropertyPpMps.TryGetValue(sourceProperty, out ppMps))
                    {
                        return ppMps;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the set of all parameter property mappings with the specified register as a source.
        /// </summary>
        /// <param name="registerId">The source register ID</param>
        /// <param name="sourceProperty">The source register property.</param>
        /// <returns>The set of parameter property mappings.</returns>
        public HashSet<ParameterPropertyMapping> GetParameterPropertyMappingsForSourceRegister(string registerId, ItemProperty sourceProperty)
        {
            Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>> itemPropertyPpMps = null;
            HashSet<ParameterPropertyMapping> ppMps = null;

            // Same two-level lookup as the parameter-source version, over the register-source
            // index; null means no parameter mapping reads this register property.
            if (sourceRegisterToParameterPropertyMappings.TryGetValue(registerId, out itemPropertyPpMps))
            {
                if (itemPropertyPpMps != null)
                {
                    if (itemPropertyPpMps.TryGetValue(sourceProperty, out ppMps))
                    {
                        return ppMps;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the set of all register property mappings with the specified parameter as a source.
        /// </summary>
        /// <param name="parameterId">The source parameter ID.</param>
        /// <param name="sourceProperty">The source parameter property.</param>
        /// <returns>The set of register property mappings.</returns>
        public HashSet<RegisterPropertyMapping> GetRegisterPropertyMappingsForSourceParameter(string parameterId, ItemProperty sourceProperty)
        {
            Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>> itemPropertyRpMps = null;
            HashSet<RegisterPropertyMapping> rpMps = null;

            // Same two-level lookup over the parameter-source, register-target index; null means
            // no register mapping reads this parameter property.
            if (sourceParameterToRegisterPropertyMappings.TryGetValue(parameterId, out itemPropertyRpMps))
            {
                if (itemPropertyRpMps != null)
                {
                    if (itemPropertyRpMps.TryGetValue(sourceProperty, out rpMps))
                    {
                        return rpMps;
                    }
                }
            }

            return null;
        }

        /// <summary>
        ///  Returns the set of all register property mappings with the specified register as a source.
        /// </summary>
        /// <param name="registerId">The source register property ID.</param>
        /// <param name="sourceProperty">The source register property.</param>
        /// <returns>The set of register property mappings.</returns>
        public HashSet<RegisterPropertyMapping> GetRegisterPropertyMappingsForSourceRegister(string registerId, ItemProperty sourceProperty)
        {
            Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>> itemPropertyRpMps = null;
            HashSet<RegisterPropertyMapping> RpMps = null;

            // Same two-level lookup over the register-source, register-target index; these are the
            // edges the deep walk follows.
            if (sourceRegisterToRegisterPropertyMappings.TryGetValue(registerId, out itemPropertyRpMps))
            {
                if (itemPropertyRpMps != null)
                {
                    if (itemPropertyRpMps.TryGetValue(sourceProperty, out RpMps))
                    {
                        return RpMps;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Checks whether the parameter property is used as the source of a mapping.
        /// </summary>
        /// <param name="parameterId">The source parameter ID.</param>
        /// <param name="sourceProperty">The source parameter property.</param>
        /// <returns>True if the parameter property is used as a mapping source, else false.</returns>
        public bool CheckIsParameterPropertyMappingSource(string parameterId, ItemProperty sourceProperty)
        {
            // A null result and an empty set both count as not being a source; the
            // parameter-target index is asked first and the register-target index only when that
            // yields nothing.
            HashSet<ParameterPropertyMapping> ppMps = GetParameterPropertyMappingsForSourceParameter(parameterId, sourceProperty);
            if (ppMps != null)
            {
                if (ppMps.Count > 0)
                {
                    return true;
                }
            }

            HashSet<RegisterPropertyMapping> rpMps = GetRegisterPropertyMappingsForSourceParameter(parameterId, sourceProperty);
            if (rpMps != null)
            {
                if (rpMps.Count > 0)
                {
                    return true;
                }
            }

            // Reached only when neither index holds a non-empty set for this parameter property.
            return false;
        }

        /// <summary>
        /// Checks whether the register property is used as the source of a mapping.
        /// </summary>
        /// <param name="registerId">The source register ID.</param>
        /// <param name="sourceProperty">The source register property.</param>
        /// <returns>True if the register property is used as a mapping source, else false.</returns>
        public bool CheckIsRegisterPropertyMappingSource(string registerId, ItemProperty sourceProperty)
        {
            // Same two-step check as for parameters, over the two register-source indexes.
            HashSet<ParameterPropertyMapping> ppMps = GetParameterPropertyMappingsForSourceRegister(registerId, sourceProperty);
            if (ppMps != null)
            {
                if (ppMps.Count > 0)
                {
                    return true;
                }
            }

            HashSet<RegisterPropertyMapping> RpMps = GetRegisterPropertyMappingsForSourceRegister(registerId, sourceProperty);
            if (RpMps != null)
            {
                if (RpMps.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the parameters that use the specified register property as a source directly or indirectly.
        /// </summary>
        /// <param name="registerId">The source register ID.</param>
        /// <param name="sourceProperty">The source register property.</param>
        public Dictionary<string, HashSet<ItemProperty>> GetParametersDeeplyDependentOnRegister(string registerId, ItemProperty sourceProperty)
        {
            // A fresh result for each call: keys are target parameter IDs and values are the
            // target properties reached; registers are only passed through and never become keys.
            Dictionary<string, HashSet<ItemProperty>> parametersAndRegistersDependentOnSource = new Dictionary<string, HashSet<ItemProperty>>();

            GetParametersDeeplyDependentOnItemProperty(parametersAndRegistersDependentOnSource, registerId, sourceProperty);

            return parametersAndRegistersDependentOnSource;
        }

        //
        // Summary:
        //     Gets the parameters that use the specified register property as a source directly or indirectly.
        //
        // Parameters:
        //   parametersAndRegistersDependentOnSource:
        //     A temporary container used for recursion.
        //
        //   registerId:
        //     The source register ID.
        //
        //   sourceProperty:
        //     The source property.
        private void GetParametersDeeplyDependentOnItemProperty(Dictionary<string, HashSet<ItemProperty>> parametersAndRegistersDependentOnSource, string registerId, ItemProperty sourceProperty)
        {
            // Starts each public call with an empty visited set, so earlier walks do not affect
            // this one.
            GetParametersDeeplyDependentOnItemProperty(parametersAndRegistersDependentOnSource, registerId, sourceProperty, new HashSet<(string, ItemProperty)>());
        }

        private void GetParametersDeeplyDependentOnItemProperty(Dictionary<string, HashSet<ItemProperty>> parametersAndRegistersDependentOnSource, string registerId, ItemProperty sourceProperty, HashSet<(string, ItemProperty)> visited)
        {
            // HashSet.Add returns false for a (register ID, property) pair already expanded, which
            // ends this branch. Example: with R1.Value -> R2.Value and R2.Value -> R1.Value, the
            // second arrival at R1.Value returns at once and the recursion stops.
            if (!visited.Add((registerId, sourceProperty)))
            {
                return;
            }
            // Direct step: every parameter mapping reading this register property contributes its
            // target parameter and target property.
            if (sourceRegisterToParameterPropertyMappings.TryGetValue(registerId, out Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>> itemPropertyPpMps))
            {
                if (itemPropertyPpMps.TryGetValue(sourceProperty, out HashSet<ParameterPropertyMapping> ppMps))
                {
                    foreach (ParameterPropertyMapping ppMp in ppMps)
                    {
                        // Creates the per-parameter set the first time a target parameter appears,
                        // then adds to it; two mappings writing P1.Min and P1.Max from this source
                        // give P1: {Min, Max}.
                        if (!parametersAndRegistersDependentOnSource.TryGetValue(ppMp.TargetParameterId, out HashSet<ItemProperty> targetPropertyIds))
                        {
                            parametersAndRegistersDependentOnSource.Add(ppMp.TargetParameterId, targetPropertyIds = new HashSet<ItemProperty>());
                        }
                        targetPropertyIds.Add(ppMp.TargetProperty);
                    }
                }
            }
            // Indirect step: each register mapping reading this property leads to a target
            // register property, which is walked with the same result and visited sets. Example:
            // R1.Value -> R2.Value by a register mapping and R2.Value -> P1.Min by a parameter
            // mapping; starting at R1.Value gives {P1: {Min}}. Parameter-to-parameter mappings are
            // not followed, and recursion depth grows with the length of the register chain.
            if (sourceRegisterToRegisterPropertyMappings.TryGetValue(registerId, out Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>> itemPropertyRpMps))
            {
                if (itemPropertyRpMps.TryGetValue(sourceProperty, out HashSet<RegisterPropertyMapping> rpMps))
                {
                    foreach (RegisterPropertyMapping ppMp in rpMps)
                    {
                        // Each register property is visited once, so cycles and shared paths are
                        // walked only once.
                        GetParametersDeeplyDependentOnItemProperty(parametersAndRegistersDependentOnSource, ppMp.TargetRegisterId, ppMp.TargetProperty, visited);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or creates both index levels, then adds the mapping to the set; a mapping already
        /// present, by its type's equality, is not added again.
        /// </summary>
        private void AddParamPparamProperty(ParameterPropertyMapping ppmp, string sourceParameterId, ItemProperty sourceProperty)
        {
            if (!sourceParameterToParameterPropertyMappings.TryGetValue(sourceParameterId, out Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>> itemPropertyPpMps)
                || itemPropertyPpMps == null)
            {
                itemPropertyPpMps = new Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>();
                sourceParameterToParameterPropertyMappings.Add(sourceParameterId, itemPropertyPpMps);
            }

            if (!itemPropertyPpMps.TryGetValue(sourceProperty, out HashSet<ParameterPropertyMapping> ppMps)
                || ppMps == null)
            {
                ppMps = new HashSet<ParameterPropertyMapping>();
                itemPropertyPpMps.Add(sourceProperty, ppMps);
            }
            ppMps.Add(ppmp);
        }

        /// <summary>
        /// Same get-or-create pattern, for the register-source, parameter-target index.
        /// </summary>
        private void AddRegisterParamProperty(ParameterPropertyMapping ppmp, string sourceRegisterId, ItemProperty sourceProperty)
        {
            if (!sourceRegisterToParameterPropertyMappings.TryGetValue(sourceRegisterId, out Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>> itemPropertyPpMps)
                || itemPropertyPpMps == null)
            {
                itemPropertyPpMps = new Dictionary<ItemProperty, HashSet<ParameterPropertyMapping>>();
                sourceRegisterToParameterPropertyMappings.Add(sourceRegisterId, itemPropertyPpMps);
            }

            if (!itemPropertyPpMps.TryGetValue(sourceProperty, out HashSet<ParameterPropertyMapping> ppMps)
                || ppMps == null)
            {
                ppMps = new HashSet<ParameterPropertyMapping>();
                itemPropertyPpMps.Add(sourceProperty, ppMps);
            }

            ppMps.Add(ppmp);
        }

        /// <summary>
        /// Same get-or-create pattern, for the parameter-source, register-target index.
        /// </summary>
        private void AddParamRegisterProperty(RegisterPropertyMapping ppmp, string sourceParameterId, ItemProperty sourceProperty)
        {
            if (!sourceParameterToRegisterPropertyMappings.TryGetValue(sourceParameterId, out Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>> itemPropertyPpMps)
                || itemPropertyPpMps == null)
            {
                itemPropertyPpMps = new Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>();
                sourceParameterToRegisterPropertyMappings.Add(sourceParameterId, itemPropertyPpMps);
            }

            if (!itemPropertyPpMps.TryGetValue(sourceProperty, out HashSet<RegisterPropertyMapping> ppMps)
                || ppMps == null)
            {
                ppMps = new HashSet<RegisterPropertyMapping>();
                itemPropertyPpMps.Add(sourceProperty, ppMps);
            }
            ppMps.Add(ppmp);
        }


        /// <summary>
        /// Same get-or-create pattern, for the register-source, register-target index.
        /// </summary>
        private void AddRegisterRegisterProperty(RegisterPropertyMapping ppmp, string sourceRegisterId, ItemProperty sourceProperty)
        {
            if (!sourceRegisterToRegisterPropertyMappings.TryGetValue(sourceRegisterId, out Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>> itemPropertyPpMps)
                || itemPropertyPpMps == null)
            {
                itemPropertyPpMps = new Dictionary<ItemProperty, HashSet<RegisterPropertyMapping>>();
                sourceRegisterToRegisterPropertyMappings.Add(sourceRegisterId, itemPropertyPpMps);
            }

            if (!itemPropertyPpMps.TryGetValue(sourceProperty, out HashSet<RegisterPropertyMapping> ppMps)
                || ppMps == null)
            {
                ppMps = new HashSet<RegisterPropertyMapping>();
                itemPropertyPpMps.Add(sourceProperty, ppMps);
            }

            ppMps.Add(ppmp);
        }

    }
}
