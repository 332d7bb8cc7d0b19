using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Properties;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Class that handles building of maps of mapping dependencies between parameters and registers.
    /// </summary>
    public static class MappingDependencyHelper
    {
        private static readonly ILogger Logger = ApplicationLogging.CreateLogger(nameof(MappingDependencyHelper));

        /// <summary>
        /// Build default mapping dependencies.
        /// </summary>
        /// <param name="registers">Model registers</param>
        /// <param name="parameters">Model parameters</param>
        /// <param name="mappingLibType">Mapping library type</param>
        /// <returns>Tuple for register target mappings and parameter target mappings dictionaries</returns>
        public static (Dictionary<string, RegisterMapping> registerTargetMappings,
            Dictionary<string, ParameterMapping> parameterTargetMappings) BuildDefaultMappingDependencies(
                Register[] registers, Parameter[] parameters, Type mappingLibType)
            => BuildMappingDependencies(registers, parameters, mappingLibType);

        /// <summary>
        /// Build mapping dependencies.
        /// </summary>
        /// <param name="registers">Registers</param>
        /// <param name="parameters">Parameters</param>
        /// <param name="mappingLibType">Mapping library type</param>
        /// <returns>Tuple for register target mappings and parameter target mappings dictionaries</returns>
        public static (Dictionary<string, RegisterMapping> registerTargetMappings,
            Dictionary<string, ParameterMapping> parameterTargetMappings) BuildMappingDependencies(
                Register[] registers, Parameter[] parameters, Type mappingLibType)
        {
            // ToDictionary throws ArgumentException if two registers share an Id, and the same
            // applies to the parameters on the next line.
            var regDict = registers.ToDictionary(r => r.Id);
            var paramDict = parameters.ToDictionary(p => p.Id);

            var mappingMethodGroup = GetMappingMethodGroup(mappingLibType);
            var (parameterOnlyMethods, registerOnlyMethods) = SplitInRegisterAndParameterMethodGroups(mappingMethodGroup);

            // Methods are keyed by name. Two attributed methods with the same name, such as
            // overloads, make ToDictionary throw.
            var mappingMethodDictionary = mappingMethodGroup.ToDictionary(m => m.Name);
            var mappingHelperMethodDictionary = GetMappingHelperMethods(mappingLibType);

            // Using mapping attributes create parameter mappings
            var parameterTargetMappings = CreateParameterTargetMappings(parameterOnlyMethods, paramDict);
            // Using mapping attributes create register mappings
            var registerTargetMappings = CreateRegisterTargetMappings(registerOnlyMethods, regDict, id =>
            {
                // A register id that is not in the model counts as read only, just like a
                // DeviceReadOnly register. Because of this, CreateRegisterTargetMappings never
                // indexes the registers dictionary with an unknown id.
                return !regDict.TryGetValue(id, out var reg) || reg.DeviceReadOnly;
            });

            // The attribute cache is filled lazily by CheckSourceItemProperties and is shared by
            // both dependency passes that follow.
            var methodDependencyAttributeDictionary = new Dictionary<MethodInfo, IEnumerable<MappingDependencyAttributeBase>>();

            // The target mappings for parameters and registers must both exist before the
            // dependency passes run, because the passes only add sources to those mappings.
            CreateParameterMappingDependencies(parameterTargetMappings, mappingMethodDictionary,
                mappingHelperMethodDictionary, methodDependencyAttributeDictionary);

            CreateRegisterMappingDependencies(registerTargetMappings, mappingMethodDictionary,
                mappingHelperMethodDictionary, methodDependencyAttributeDictionary);

            return (registerTargetMappings, parameterTargetMappings);
        }

        /// <summary>
        /// Get mapping method groups.
        /// </summary>
        private static MethodInfo[] GetMappingMethodGroup(Type mappingLibType)
        {
            if (mappingLibType == null)
                throw new ArgumentNullException(nameof(mappingLibType));

            // GetMethods without DeclaredOnly also returns inherited methods. Attributes are read
            // with inherit set to false, so only attributes declared on the returned method itself
            // count.
            return mappingLibType
                .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.GetCustomAttributes(false).OfType<MappingAttributeBase>().Any())
                .ToArray();
        }

        /// <summary>
        /// Split mapping methods in parameter only methods and register only methods.
        /// </summary>
        /// <param name="mappingMethodGroup">Mapping method group</param>
        /// <returns>Parameter only methods and register only methods groups</returns>
        private static (IEnumerable<MethodInfo> parameterOnlyMethods, IEnumerable<MethodInfo> registerOnlyMethods)
            SplitInRegisterAndParameterMethodGroups(IEnumerable<MethodInfo> mappingMethodGroup)
        {
            // A method carrying both attribute kinds appears in both groups. The arrays are
            // materialized so that reflection runs only once per method.
            return
                (parameterOnlyMethods: mappingMethodGroup
                     .Where(m => m.GetCustomAttributes(false).OfType<ParameterMappingAttribute>().Any()).ToArray(),
                    registerOnlyMethods: mappingMethodGroup
                        .Where(m => m.GetCustomAttributes(false).OfType<RegisterMappingAttribute>().Any()).ToArray());
        }

        /// <summary>
        /// Get helper methods contained in the mapping library type.
        /// These methods will be used in extracting of source item dependencies.
        /// Useful for example when values of parameters and registers are separated to child items.
        /// </summary>
        /// <param name="mappingLibType">Mapping library type</param>
        /// <returns>Dictionary of mapping helper methods.</returns>
        private static Dictionary<string, MethodInfo> GetMappingHelperMethods(Type mappingLibType)
        {
            if (mappingLibType == null)
                throw new ArgumentNullException(nameof(mappingLibType));

            // Helper methods are also keyed by name, so duplicate helper names throw. Unlike
            // GetMappingMethodGroup, this attribute lookup uses the default inherit behaviour.
            return mappingLibType
                .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.GetCustomAttributes().OfType<MappingHelperMethodAttribute>().Any())
                .ToDictionary(m => m.Name);
        }

        /// <summary>
        /// Create parameter target mappings using methods with parameter mapping attribute and norm parameters.
        /// </summary>
        /// <param name="parameterMethods">Parameter mapping methods</param>
        /// <param name="parameters">Dictionary of parameters</param>
        /// <returns>Dictionary of parameter target mappings</returns>
        private static Dictionary<string, ParameterMapping> CreateParameterTargetMappings(
            IEnumerable<MethodInfo> parameterMethods, IDictionary<string, Parameter> parameters)
        {
            // Keys are parameter ids. Only parameters present in the model and targeted by at
            // least one ParameterMappingAttribute appear.
            var parameterTargetMappings = new Dictionary<string, ParameterMapping>();

            foreach (var mappingMethodInfo in parameterMethods)
                foreach (var parameterAttribute in mappingMethodInfo.GetCustomAttributes(false)
                                                                    .OfType<ParameterMappingAttribute>())
                    if (parameters.TryGetValue(parameterAttribute.ParameterId, out var parameter))
                    {
                        // Several methods, or several attributes on one method, may target the
                        // same parameter. They all add to a single ParameterMapping.
                        if (!parameterTargetMappings.TryGetValue(parameterAttribute.ParameterId, out var parameterMapping))
                        {
                            parameterMapping = new ParameterMapping(parameterAttribute.ParameterId, parameter.GetType());
                            parameterTargetMappings.Add(parameterAttribute.ParameterId, parameterMapping);
                        }

                        foreach (var prop in parameterAttribute.Properties)
                            // when creation of hash and field name prefix is needed, skip setting of id prop
                            if (!parameterAttribute.AutogeneratedDirect || !parameterMapping
                                    .GetTargetPropertyMappings(prop).Any(m => m.AutogeneratedDirect))
                            {
                                var addMapping = true;
                                // Properties that allow only one mapping resolve conflicts by
                                // precedence. An implicit attribute never replaces an existing
                                // mapping, and an explicit attribute replaces an implicit one.
                                // When both are explicit, the mappings are kept side by side.
                                if (!ItemPropertySupport.TargetParameterMultiMappingProperties.Contains(prop))
                                {
                                    var existingMap = parameterMapping.GetTargetPropertyMappings(prop).FirstOrDefault();
                                    if (existingMap != null)
                                    {
                                        if (parameterAttribute.IsImplicit)
                                            addMapping = false;
                                        else if (existingMap.IsImplicit)
                                            parameterMapping.RemoveTargetItemPropertyMappings(prop);
                                    }
                                }

                                if (addMapping)
                                {
                                    var propertyMapping = parameterMapping.AddPropertyMapping(prop,
                                        parameterAttribute.Flags,
                                        mappingMethodInfo.Name,
                                        () => parameterAttribute.HintTextId);
                                }
                            }
                    }

            return parameterTargetMappings;
        }

        /// <summary>
        /// Create register target mappings using methods with register mapping attribute and norm registers.
        /// </summary>
        /// <param name="registerMethods">Register mapping methods</param>
        /// <param name="registers">Dictionary of registers</param>
        /// <param name="isReadOnlyFilter">Filter used in determining if register is read only.</param>
        /// <returns>Dictionary of register target mappings</returns>
        private static Dictionary<string, RegisterMapping> CreateRegisterTargetMappings(
            IEnumerable<MethodInfo> registerMethods, IDictionary<string, Register> registers, Func<string, bool> isReadOnlyFilter)
        {
            // Keys are register ids. The final dictionary holds every writable register in the
            // model plus any register targeted by a mapping method.
            var registerTargetMappings = new Dictionary<string, RegisterMapping>();

            foreach (var mappingMethodInfo in registerMethods)
                foreach (var registerAttribute in
                    mappingMethodInfo.GetCustomAttributes(false).OfType<RegisterMappingAttribute>())
                {
                    // Read-only and unknown registers get no target mapping. This filter also
                    // protects the registers[...] lookup below from a missing key.
                    if (isReadOnlyFilter(registerAttribute.RegisterId))
                        continue;

                    // A newly created mapping is not stored yet. It goes into the dictionary only
                    // after a Hash property mapping has been added to it.
                    if (!registerTargetMappings.TryGetValue(registerAttribute.RegisterId, out var registerMapping))
                        registerMapping = new RegisterMapping(registerAttribute.RegisterId,
                            registers[registerAttribute.RegisterId].GetType());

                    if (registerAttribute.AutogeneratedDirect)
                        if (registerMapping.GetTargetPropertyMappings(ItemProperty.UserValue)
                                .Any(m => m.AutogeneratedDirect))
                            continue;

                    var propertyMapping = registerMapping.AddPropertyMapping(ItemProperty.UserValue,
                        registerAttribute.Flags, mappingMethodInfo.Name);
                    if (!registerTargetMappings.ContainsKey(registerAttribute.RegisterId))
                        registerTargetMappings.Add(registerAttribute.RegisterId, registerMapping);
                }

            // Create "Null" mapping for all device writable registers with no register mapping methods
            // Needed for when register values must be read from device (for example for value setting validation purposes)
            foreach (var reg in registers.Values)
            {
                // Every writable register without a mapping method gets a Null-mode Hash mapping,
                // so each writable register ends up with a target mapping.
                if (isReadOnlyFilter(reg.Id))
                    continue;

                if (!registerTargetMappings.TryGetValue(reg.Id, out var registerMapping))
                {
                    registerMapping = new RegisterMapping(reg.Id, reg.GetType());
                    registerTargetMappings.Add(reg.Id, registerMapping);
                    // The Null mode marks a mapping that has no mapping method, so it is resolved
                    // without calling one.
                    var propertyMapping = registerMapping.AddPropertyMapping(ItemProperty.UserValue,
                        MappingAttrFlags.None, ItemPropertyMappingMode.Null);
                }
            }

            return registerTargetMappings;
        }

        /// <summary>
        /// Create mapping dependencies between parameters and registers by resolving source item dependencies
        /// from parameter mapping methods.
        /// </summary>
        /// <param name="parameterTargetMappings">Parameter target mappings</param>
        /// <param name="mappingMethodDictionary">Dictionary of mapping methods</param>
        /// <param name="mappingHelperMethodDictionary">Dictionary of mapping helper methods</param>
        /// <param name="methodDependencyAttributeDictionary">Dictionary of method dependency attributes</param>
        private static void CreateParameterMappingDependencies(
            Dictionary<string, ParameterMapping> parameterTargetMappings,
            Dictionary<string, MethodInfo> mappingMethodDictionary,
            Dictionary<string, MethodInfo> mappingHelperMethodDictionary,
            Dictionary<MethodInfo, IEnumerable<MappingDependencyAttributeBase>> methodDependencyAttributeDictionary)
        {
            foreach (var paramMapping in parameterTargetMappings.Values)
                foreach (var prop in paramMapping.TargetProperties)
                {
                    var propMappings = paramMapping.GetTargetPropertyMappings(prop);
                    // Every target property of a parameter mapping must have at least one property
                    // mapping. Otherwise building fails with a MappingException.
                    if (propMappings == null || !propMappings.Any())
                        throw new MappingException(string.Format(Strings.ParameterPropertyMappingNotDefined, prop,
                            paramMapping.TargetParameterId));
                    foreach (var propertyMapping in propMappings)
                    {
                        var parameterProperties =
                            GetSourceItemPropertyDependencies(propertyMapping, typeof(Parameter),
                                mappingMethodDictionary,
                                mappingHelperMethodDictionary,
                                methodDependencyAttributeDictionary);
                        var registerProperties =
                            GetSourceItemPropertyDependencies(propertyMapping, typeof(Register), mappingMethodDictionary,
                                mappingHelperMethodDictionary,
                                methodDependencyAttributeDictionary);
                        var propertyProperties =
                            GetSourceItemPropertyDependencies(propertyMapping, typeof(IProperty), mappingMethodDictionary,
                                mappingHelperMethodDictionary,
                                methodDependencyAttributeDictionary);

                        // Each property mapping gets its own dependency info. Dependencies are
                        // recorded per property mapping, not per parameter.
                        CreateParameterMappingDependency(new MethodParameterDependencyInfo(
                            parameterProperties: parameterProperties,
                            registerProperties: registerProperties,
                            propertyProperties: propertyProperties,
                            parameterMapping: paramMapping,
                            itemProperty: prop,
                            parameterPropertyMapping: propertyMapping
                        ));
                    }
                }
        }

        /// <summary>
        /// Create mapping dependencies between parameters and registers by resolving source item dependencies
        /// from register mapping methods.
        /// </summary>
        /// <param name="registerTargetMappings">Register target mappings</param>
        /// <param name="mappingMethodDictionary">Dictionary of mapping methods</param>
        /// <param name="mappingHelperMethodDictionary">Dictionary of mapping helper methods</param>
        /// <param name="methodDependencyAttributeDictionary">Dictionary of method dependency attributes</param>
        private static void CreateRegisterMappingDependencies(
            Dictionary<string, RegisterMapping> registerTargetMappings,
            Dictionary<string, MethodInfo> mappingMethodDictionary,
            Dictionary<string, MethodInfo> mappingHelperMethodDictionary,
            Dictionary<MethodInfo, IEnumerable<MappingDependencyAttributeBase>> methodDependencyAttributeDictionary)
        {
            // The register mappings are flattened into one entry per register mapping, target
            // property and property mapping. Its parameter, register and device-connection
            // dependencies are resolved lazily as the loop enumerates.
            foreach (var val in registerTargetMappings.Values.SelectMany(m => m.TargetProperties,
                (regMapping, prop) => (registerMapping: regMapping, targetProperty: prop))
                .SelectMany(m => m.registerMapping.GetTargetPropertyMappings(m.targetProperty),
                    (mappings, propertyMapping) => (info: mappings, propertyMapping: propertyMapping))
                .Select(m =>
                    (info: m.info,
                        propertyMapping: m.propertyMapping,
                        parameterProperties: GetSourceItemPropertyDependencies(m.propertyMapping, typeof(Parameter),
                            mappingMethodDictionary,
                            mappingHelperMethodDictionary,
                            methodDependencyAttributeDictionary),
                        registerProperties: GetSourceItemPropertyDependencies(m.propertyMapping, typeof(Register),
                            mappingMethodDictionary,
                            mappingHelperMethodDictionary,
                            methodDependencyAttributeDictionary),
                        propertyProperties: GetSourceItemPropertyDependencies(m.propertyMapping, typeof(IProperty),
                            mappingMethodDictionary,
                            mappingHelperMethodDictionary,
                            methodDependencyAttributeDictionary)))
                .Select(m => (m.info, new MethodRegisterDependencyInfo(m.parameterProperties, m.registerProperties,
                    m.propertyProperties, m.info.registerMapping,
                    m.info.targetProperty, m.propertyMapping))))
            {
                CreateRegisterMappingDependency(val.Item2);
            }
        }

        /// <summary>
        /// Create method parameter dependency.
        /// </summary>
        /// <param name="info">Method parameter dependency info</param>
        private static void CreateParameterMappingDependency(MethodParameterDependencyInfo info)
        {
            // A null source list means no dependencies are added for this property mapping.
            if (info.ParameterProperties == null || info.RegisterProperties == null || info.PropertyProperties == null)
                return;

            // Register dependencies
            foreach (var src in info.RegisterProperties)
                if (!string.IsNullOrWhiteSpace(src.SourceItemId))
                    info.ParameterPropertyMapping.AddSourceRegisterProperty(src.SourceItemId, src.Property);

            // Parameter dependencies
            foreach (var src in info.ParameterProperties)
                if (!string.IsNullOrWhiteSpace(src.SourceItemId))
                    info.ParameterPropertyMapping.AddSourceParameterProperty(src.SourceItemId, src.Property);

            // Property dependencies
            foreach (var src in info.PropertyProperties)
                info.ParameterPropertyMapping.AddSourceProperty(src.DeviceConnection);
        }

        /// <summary>
        /// Create method register dependency.
        /// </summary>
        /// <param name="info">Method register dependency info</param>
        private static void CreateRegisterMappingDependency(MethodRegisterDependencyInfo info)
        {
            var regMapping = info.RegisterPropertyMapping;
            var paramDependency = info.ParameterProperties;
            var registerDependency = info.RegisterProperties;
            var propertyDependency = info.PropertyProperties;
            // A Null-mode mapping depends on the register value of its own target register. This
            // is how its value is read back from the device.
            if (regMapping.MappingMode == ItemPropertyMappingMode.Null)
                regMapping.AddSourceRegisterProperty(regMapping.TargetRegisterId, ItemProperty.Register);
            else
            {
                // The dependency lists come from GetSourceItemPropertyDependencies. A null list
                // skips every dependency of this property mapping.
                if (paramDependency == null || registerDependency == null || propertyDependency == null)
                    return;

                // Parameter dependencies
                foreach (var src in paramDependency.Where(m => !string.IsNullOrWhiteSpace(m.SourceItemId)))
                    regMapping.AddSourceParameterProperty(src.SourceItemId, src.Property);

                // Register dependencies
                foreach (var src in registerDependency.Where(m => !string.IsNullOrWhiteSpace(m.SourceItemId)))
                    regMapping.AddSourceRegisterProperty(src.SourceItemId, src.Property);

                // Property dependencies
                foreach (var src in propertyDependency)
                    regMapping.AddSourceProperty(src.DeviceConnection);
            }
        }

        /// <summary>
        /// Get source item property dependencies.
        /// </summary>
        /// <param name="propertyMapping">Item property mapping</param>
        /// <param name="mainAttTypePropType">Main attribute type</param>
        /// <param name="mappingMethodDictionary">Mapping method dictionary</param>
        /// <param name="mappingHelperMethodDictionary">Mapping helper method dictionary</param>
        /// <param name="methodDependencyAttributeDictionary">Method dependency attribute dictionary</param>
        /// <returns>List of SourceItemProperty objects</returns>
        private static IEnumerable<SourceItemProperty> GetSourceItemPropertyDependencies(
            ItemPropertyMapping propertyMapping, Type mainAttTypePropType, 
            Dictionary<string, MethodInfo> mappingMethodDictionary,
            Dictionary<string, MethodInfo> mappingHelperMethodDictionary,
            Dictionary<MethodInfo, IEnumerable<MappingDependencyAttributeBase>> methodDependencyAttributeDictionary)
        {
            var sourceItemProperties = new List<SourceItemProperty>();

            // Null-mode and other non-method mappings have no declared source dependencies, so an
            // empty list is returned.
            if (propertyMapping.MappingMode != ItemPropertyMappingMode.FromMappingMethod)
                return sourceItemProperties;

            CheckSourceItemProperties(propertyMapping.MappingMethodName, propertyMapping, mainAttTypePropType, sourceItemProperties, 
                mappingMethodDictionary, mappingHelperMethodDictionary, methodDependencyAttributeDictionary);

            // Duplicates are removed here as well, in addition to the checks made while
            // collecting.
            return sourceItemProperties.Distinct().ToList();
        }

        /// <summary>
        /// Check mapping method source item dependencies.
        /// </summary>
        /// <param name="mappingMethodName">Mapping method name</param>
        /// <param name="propertyMapping">Item property mapping</param>
        /// <param name="mainAttTypePropType">Main attribute type</param>
        /// <param name="sourceItemProperties">Source item properties</param>
        /// <param name="mappingMethodDictionary">Mapping method dictionary</param>
        /// <param name="mappingHelperMethodDictionary">Mapping helper method dictionary</param>
        /// <param name="methodDependencyAttributeDictionary">Method dependency attribute dictionary</param>
        private static void CheckSourceItemProperties(string mappingMethodName, ItemPropertyMapping propertyMapping,
            Type mainAttTypePropType, List<SourceItemProperty> sourceItemProperties,
            Dictionary<string, MethodInfo> mappingMethodDictionary,
            Dictionary<string, MethodInfo> mappingHelperMethodDictionary, 
            Dictionary<MethodInfo, IEnumerable<MappingDependencyAttributeBase>> methodDependencyAttributeDictionary)
        {
            // Get mapping method
            if (!mappingMethodDictionary.TryGetValue(mappingMethodName, out var methodInfo))
                if (!mappingHelperMethodDictionary.TryGetValue(mappingMethodName, out methodInfo))
                    return;

            // Get method dependency attributes
            if (!methodDependencyAttributeDictionary.TryGetValue(methodInfo, out var dependencyAttributes))
            {
                // Each method's dependency attributes are read once and cached by MethodInfo. The
                // same cache is shared by the parameter pass and the register pass, so a method or
                // helper reached from several mappings is not reflected over again.
                dependencyAttributes = methodInfo.GetCustomAttributes<MappingDependencyAttributeBase>();
                methodDependencyAttributeDictionary[methodInfo] = dependencyAttributes;
            }

            // Process parameter dependencies
            if (mainAttTypePropType == typeof(Parameter))
                foreach (var paramDep in dependencyAttributes.Where(m => m is MappingParameterDependencyAttribute)
                             .Cast<MappingParameterDependencyAttribute>())
                foreach (var itemProp in paramDep.SourceParameterProperties)
                {
                    // An UnDefined source property means the dependency is on the same property
                    // the mapping targets. For example, a mapping that targets Hash and declares
                    // UnDefined depends on the source parameter's Hash.
                    var prop = itemProp == ItemProperty.UnDefined ? propertyMapping.TargetProperty : itemProp;
                    // An entry is added only if that pair of source id and property is not already
                    // listed. Dependencies collected from the method and from its helper calls
                    // therefore do not repeat.
                    if (!sourceItemProperties.Any(m =>
                        string.Equals(m.SourceItemId, paramDep.SourceParameterId) && m.Property == prop))
                        sourceItemProperties.Add(new SourceItemProperty(paramDep.SourceParameterId, prop));
                    // when map hash and field name prefix creation, add dependency to ContainerCode property
                    if (prop == ItemProperty.Hash)
                        if (!sourceItemProperties.Any(m => string.Equals(m.SourceItemId, paramDep.SourceParameterId) &&
                                                           m.Property == ItemProperty.ContainerCode))
                            sourceItemProperties.Add(new SourceItemProperty(paramDep.SourceParameterId,
                                ItemProperty.ContainerCode));
                }

            // Process register dependencies
            if (mainAttTypePropType == typeof(Register))
                foreach (var regDep in dependencyAttributes.Where(m => m is MappingRegisterDependencyAttribute)
                             .Cast<MappingRegisterDependencyAttribute>())
                foreach (var itemProp in regDep.SourceRegisterProperties)
                {
                    // An UnDefined source property falls back to the target property of this
                    // mapping, as in the parameter branch above.
                    var prop = itemProp == ItemProperty.UnDefined ? propertyMapping.TargetProperty : itemProp;
                    if (!sourceItemProperties.Any(m =>
                        string.Equals(m.SourceItemId, regDep.SourceRegisterId) && m.Property == prop))
                        sourceItemProperties.Add(new SourceItemProperty(regDep.SourceRegisterId, prop));
                    // when map hash and field name prefix creation, add dependency to ContainerCode property
                    if (prop == ItemProperty.Hash)
                        if (!sourceItemProperties.Any(m => string.Equals(m.SourceItemId, regDep.SourceRegisterId) &&
                                                           m.Property == ItemProperty.ContainerCode))
                            sourceItemProperties.Add(new SourceItemProperty(regDep.SourceRegisterId,
                                ItemProperty.ContainerCode));
                }

            // Process property dependencies
            if (mainAttTypePropType == typeof(IProperty))
                if (dependencyAttributes.Any(m => m is MappingPropertyDependencyAttribute))
                    if (!sourceItemProperties.Any(m => m.DeviceConnection))
                        sourceItemProperties.Add(new SourceItemProperty(true));

            // Check also dependencies of mapping helper method calls
            foreach (var a in dependencyAttributes.Where(m => m is MappingHelperMethodDependencyAttribute)
                         .Cast<MappingHelperMethodDependencyAttribute>())
                CheckSourceItemProperties(a.MappingHelperMethodName, propertyMapping, mainAttTypePropType, sourceItemProperties, 
                    mappingMethodDictionary, mappingHelperMethodDictionary, methodDependencyAttributeDictionary);
        }
    }
}
