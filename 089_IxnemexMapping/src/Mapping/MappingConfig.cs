/*
 * Builds the mapping setup for one product. It reads product data from a context registry and asks
 * a provisioning object for a mapping library factory. It then turns the factory's parameter and
 * register mappings into delegates that call the library. The constructor runs a fixed sequence:
 * build the mapping dictionaries, check that single-source target properties have one source, add
 * direct automatic mappings that pair parameters with registers by ID, create the library
 * instance, bind every property mapping to it, and register all property mappings in a dependency
 * registry. The dictionaries are filled in place by these steps, and the bound delegates close
 * over the library instance created partway through.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Mapping.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// It contains project information and the mapping library that is related
    /// to the products of this specific project. Optionally, it may also contain
    /// a few other fields needed in mapping.
    /// </summary>
    public class MappingConfig
    {
        /// <summary>
        /// The steps run in an order that later ones rely on. Automatic mappings are added before
        /// delegates are bound, so they get delegates too. The library instance must exist before
        /// SetTargetMappings binds methods on it. Dependencies are registered last, so they include
        /// every automatic mapping. A MappingException from the single-source check, or a failed
        /// method binding, escapes the constructor.
        /// </summary>
        public MappingConfig(
            string productName,
            IContextRegistry contextRegistry,
            IMappingLibraryProvisioning mappingLibraryProvisioning,
            IEnumerable<Parameter> parameters,
            IEnumerable<Register> registers)
        {
            // A null product name is stored as an empty string, so ProductName never returns null.
            this.productName = productName ?? String.Empty;
            // Application IDs and the library hash are kept exactly as the registry returns them,
            // with no default applied.
            applicationIds = contextRegistry.GetValue<string[]>(ContextValueNames.ApplicationIds);
            mappingLibraryHash = contextRegistry.GetValue<string>(ContextValueNames.MappingLibraryHash);
            // Device functions default to an empty sequence, so the automapping step can flatten
            // their register IDs without a null check.
            deviceFunctions = contextRegistry.GetValue<IEnumerable<DeviceFunction>>(ContextValueNames.DeviceFunctions) ?? Enumerable.Empty<DeviceFunction>();

            // When the factory is null the constructor returns early. The library instance then
            // stays null, and no later step runs, so no delegates are bound and the dependency
            // registry stays empty.
            var factory = mappingLibraryProvisioning.GetMappingLibraryFactory();
            // A null factory means no mapping library is available: the product then has no mappings.
            if (factory == null) { (registerMappingDictionary, parameterMappingDictionary) = (new Dictionary<string, RegisterMapping>(), new Dictionary<string, ParameterMapping>()); return; }
            (registerMappingDictionary, parameterMappingDictionary) =
                factory.DependencyBuilder(registers.ToArray(), parameters.ToArray());

            // This check sees only the factory's mappings. The automatic mappings added next are
            // added only for properties that have no mapping yet, so each adds at most one.
            SetAttrFlags();

            ProcessDirectAutomaticMappings(mappingLibraryProvisioning, parameters, registers);

            // The same proxy object is passed for all three callback arguments.
            mappingLibrary = factory.CreateInstance(CallbackProxy, CallbackProxy, CallbackProxy);

            this.MappingLibrary.MappingError += MappingLibraryMappingError;

            SetTargetMappings();

            ProcessParameterDependencies();
            ProcessRegisterDependencies();
        }

        private readonly string productName;
        private readonly string mappingLibraryHash;
        private readonly IEnumerable<string> applicationIds;
        /// <summary>
        /// Indexed by parameter ID. It is filled by the factory's DependencyBuilder, extended in
        /// place by automapping, and exposed as the same mutable instance.
        /// </summary>
        private readonly Dictionary<string, ParameterMapping> parameterMappingDictionary;
        private readonly Dictionary<string, RegisterMapping> registerMappingDictionary;
        /// <summary>
        /// Stays null when the provisioning object returns no factory.
        /// </summary>
        private readonly MappingLibrary mappingLibrary;
        private readonly IEnumerable<DeviceFunction> deviceFunctions;
        /// <summary>
        /// Created at field initialization, before the constructor body runs, so it exists even
        /// when no factory is found.
        /// </summary>
        private readonly MappingDependencyRegistry mappingDependencyRegistry = new MappingDependencyRegistry();
        /// <summary>
        /// Exists before the constructor body, so it can be handed to CreateInstance.
        /// </summary>
        private readonly MappingCallbackProxy mappingCallbackProxy = new MappingCallbackProxy();

        /// <summary>
        /// MappingConfig (mapping project) native product name.
        /// </summary>
        public string ProductName => productName;

        /// <summary>
        /// Returned as read from the context registry, with no default, unlike the device
        /// functions.
        /// </summary>
        public string MappingLibraryHash => mappingLibraryHash;

        /// <summary>
        /// Application IDs relates to the native product.
        /// </summary>
        public IEnumerable<string> ApplicationIds => applicationIds;

        /// <summary>
        /// Items of type <see cref="ParameterMapping"/>, also known as parameter mappings,
        /// are indexed by Parameter.Id. The class inherits <see cref="BaseMapping"/>, that
        /// has the actual mapping information.
        /// </summary>
        public Dictionary<string, ParameterMapping> ParameterMappingDictionary => parameterMappingDictionary;

        /// <summary>
        /// Items of type <see cref="RegisterMapping"/>, also known as register mappings
        /// are indexed by Register.Id. The class inherits <see cref="BaseMapping"/>, that
        /// has the actual mapping information.
        /// </summary>
        public Dictionary<string, RegisterMapping> RegisterMappingDictionary => registerMappingDictionary;

        /// <summary>
        /// Mapping library that matches the native product. Referenced to as
        /// the mapping instance in the source code and documentation.
        /// </summary>
        public MappingLibrary MappingLibrary => mappingLibrary;

        /// <summary>
        /// Contains the functions available for the current device. In practice,
        /// this is a list of register IDs that are connected to specific functions.
        /// </summary>
        public IEnumerable<DeviceFunction> DeviceFunctions => deviceFunctions;

        /// <summary>
        /// Registry for dependency objects that are used to reference several related
        /// mapping property objects. In practice, we need this to handle the many-to-
        /// many connection between parameter properties and register properties.
        /// </summary>
        public MappingDependencyRegistry MappingDependencyRegistry => mappingDependencyRegistry;

        /// <summary>
        /// Object that combines callback delegates needed for MappingLibrary instance
        /// initialization.
        /// </summary>
        public MappingCallbackProxy CallbackProxy => mappingCallbackProxy;

        /// <summary>
        /// Walks every parameter mapping. A target property outside the multi-mapping set may have
        /// at most one property mapping. The first property with more throws MappingException
        /// naming the property and the target item, which stops construction.
        /// </summary>
        private void SetAttrFlags()
        {
            foreach (var parameterMapping in ParameterMappingDictionary.Values)
            {
                // Properties listed in TargetParameterMultiMappingProperties may legally have
                // several sources, so they are left out of the check.
                var multiMappingProperties =
                    parameterMapping.TargetProperties
                        .Where(p => !ItemPropertySupport.TargetParameterMultiMappingProperties.Contains(p));

                // Check that parameter target property has not more than one source mapping property
                foreach (var targetProperty in multiMappingProperties)
                {
                    if (parameterMapping.GetTargetPropertyMappings(targetProperty).Count > 1)
                    {
                        throw new MappingException($"Parameter target property '{targetProperty}' has more than one source property mapping (for {parameterMapping.TargetItemId}).");
                    }
                }
            }
        }

        /// <summary>
        /// Tries the prefixes in the given order and returns the first register found, or null when
        /// none matches. Example: with prefixes "" and "P_" and parameter ID "p_Temp", it first
        /// looks up "p_Temp" unchanged, then "Temp" after stripping two characters.
        /// </summary>
        private static Register GetMatchingRegister(Parameter parameter, Dictionary<string, Register> registers, IMappingLibraryProvisioning mappingLibraryProvisioning, IEnumerable<String> automapParameterPrefixes)
        {
            foreach (var prefix in automapParameterPrefixes)
            {
                // The empty prefix is never skipped. A non-empty prefix is used only when the ID
                // starts with it, and that test ignores case.
                if (!String.IsNullOrEmpty(prefix) && !parameter.Id.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // The dictionary built with ToDictionary uses the default string comparer, so the
                // remaining ID must match the register ID with exact case, even though the prefix
                // test ignored case. A key whose value is null counts as no match.
                if (registers.TryGetValue(parameter.Id.Remove(0, prefix?.Length ?? 0), out var register) && register != null)
                {
                    return register;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies the configured prefixes, or starts from an empty list when none are configured.
        /// It adds the empty prefix if absent, so an exact ID match is always tried. Sorting by
        /// length puts empty prefixes first, so an exact match wins over a stripped one. OrderBy is
        /// stable, so prefixes of equal length keep their configured order.
        /// </summary>
        private static IEnumerable<String> ProcessAutomapPrefixes(IMappingLibraryProvisioning mappingLibraryProvisioning)
        {
            var automapPrefixes = mappingLibraryProvisioning.AutomapDirectParameterPrefixes?.ToList() ?? new List<string>();
            if (!automapPrefixes.Contains(String.Empty))
                automapPrefixes.Add(String.Empty);
            return automapPrefixes.OrderBy(prefix => prefix.Length);
        }

        private void ProcessDirectAutomaticMappings(IMappingLibraryProvisioning mappingLibraryProvisioning, IEnumerable<Parameter> parameters, IEnumerable<Register> registers)
        {
            // Without AutomapDirect, no automatic mappings are added and the factory's mappings
            // stand alone.
            if (!mappingLibraryProvisioning.AutomapDirect)
            {
                return;
            }

            var automapPrefixes = ProcessAutomapPrefixes(mappingLibraryProvisioning);

            // ToDictionary throws ArgumentException if two registers share an ID.
            var registersDictionary = registers.ToDictionary(r => r.Id);
            // Holds every register ID that belongs to at least one device function. It decides
            // whether the RegisterUdc property is automapped.
            var registerIdsInFunctions = new HashSet<string>(DeviceFunctions.SelectMany(x => x.RegisterIds));
            foreach (var parameter in parameters)
            {
                // A parameter with no matching register gets no automatic mapping.
                var matchingRegister = GetMatchingRegister(parameter, registersDictionary, mappingLibraryProvisioning, automapPrefixes);
                if (matchingRegister != null)
                {
                    AddAutomappedPropertyMapping(parameter, matchingRegister, registerIdsInFunctions);
                }
            }
        }

        /// <summary>
        /// Creates the parameter's mapping when the factory made none. Then, for each property in
        /// the auto direct set, it maps the register's same property onto the parameter. It does
        /// this only where no mapping for that property exists, so mappings from the factory take
        /// precedence.
        /// </summary>
        private void AddAutomappedPropertyMapping(Parameter parameter, Register register, HashSet<string> registerIdsInFunctions)
        {

            if (!ParameterMappingDictionary.TryGetValue(parameter.Id, out var parameterTargetMapping))
            {
                parameterTargetMapping = new ParameterMapping(parameter.Id, parameter.GetType());
                ParameterMappingDictionary.Add(parameter.Id, parameterTargetMapping);
            }
            var resolutionTypes = ItemPropertySupport.RegisterToParameterAutoDirectMapping;
            for (int i = 0; i < resolutionTypes.Length; i++)
            {
                var itemProperty = resolutionTypes[i];
                if (!parameterTargetMapping.GetTargetPropertyMappings(itemProperty).Any())
                {
                    // NOTE: we need to skip adding direct mapping to register's udc or udcItem if the register is not in any function
                    // if we still add those, when using the MapXXXXXDirect in the library, the udc and udc item will be mapped from the register
                    // since the register has linked function already, so they all will get a value.
                    // non-linked functions however will not handle those from the mapping and keep the default value.
                    // better to not add them in case the register is not linked to any function,
                    // then the default value set in the mapping will make more sense.
                    if (itemProperty != ItemProperty.RegisterUdc
                        || registerIdsInFunctions.Contains(register.Id))
                    {
                        // The new mapping is in Auto mode, flagged AutoMappedDirect and
                        // UnconvertedValue, with the register ID as its single register source.
                        // SetTargetMappings later reads that source to build the delegate that
                        // calls the library.
                        parameterTargetMapping.AddPropertyMapping(
                            itemProperty,
                            MappingAttrFlags.AutoMappedDirect | MappingAttrFlags.UnconvertedValue,
                            ItemPropertyMappingMode.Auto,
                            () => null
                        ).AddSourceRegisterProperty(register.Id, itemProperty);

                        // Automapping RegisterWritable clears the parameter's IsMapped flag.
                        if (itemProperty == ItemProperty.RegisterWritable)
                        {
                            parameter.IsMapped = false;
                        }
                        else if (itemProperty == ItemProperty.UserValue)
                        {
                            // Only UserValue gets a reverse mapping from the parameter back to the
                            // register, and only when the register is neither DeviceReadOnly nor
                            // NotUsed.
                            if (!register.DeviceReadOnly)
                            {
                                if (!register.NotUsed)
                                    AddReadOnlyAttributeToParameterAutoDirectMapping(register, parameter, itemProperty);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the reverse direction for one property: a register mapping whose source is the
        /// parameter, creating the register mapping first if needed. It scans the register's
        /// existing mappings for that property. One with no register source and a single parameter
        /// source that is this parameter with this property already covers it, and nothing is
        /// added.
        /// </summary>
        private void AddReadOnlyAttributeToParameterAutoDirectMapping(Register register, Parameter parameter, ItemProperty resolvedProperty)
        {
            if (!RegisterMappingDictionary.TryGetValue(register.Id, out var registerSourceMapping))
            {
                registerSourceMapping = new RegisterMapping(register.Id, register.GetType());
                RegisterMappingDictionary.Add(register.Id, registerSourceMapping);
            }
            var existsConflictingDirectAutomappedRegisterValueMultiMapping = false;
            foreach (var propertyMapping in registerSourceMapping.GetTargetPropertyMappings(resolvedProperty))
            {
                if (!existsConflictingDirectAutomappedRegisterValueMultiMapping && propertyMapping != null)
                {
                    if (propertyMapping.SourceRegisterProperties.Count == 0)
                    {
                        if (propertyMapping.SourceParameterProperties.Count == 1)
                        {
                            if (propertyMapping.SourceParameterProperties.TryGetValue(parameter.Id, out var properties))
                            {
                                if (properties.Contains(resolvedProperty))
                                {
                                    existsConflictingDirectAutomappedRegisterValueMultiMapping = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (!existsConflictingDirectAutomappedRegisterValueMultiMapping)
            {
                // Because of the null-conditional call, a null result from AddPropertyMapping
                // leaves no parameter source attached.
                registerSourceMapping.AddPropertyMapping(
                    resolvedProperty,
                    MappingAttrFlags.AutoMappedDirect | MappingAttrFlags.UnconvertedValue,
                    ItemPropertyMappingMode.Auto
                )?.AddSourceParameterProperty(parameter.Id, resolvedProperty);
            }
        }

        /// <summary>
        /// Prepare Parameter and Register target property mappings.
        /// </summary>
        private void SetTargetMappings()
        {
            // Parameters:

            // The mappings of this version carry no source options, so no parameter mapping is
            // filtered out here.
            foreach (var parameterMapping in ParameterMappingDictionary.Values)
            {
                var targetResolutionTypes = parameterMapping.TargetProperties;

                for (int i = 0; i < targetResolutionTypes.Length; i++)
                {
                    var property = targetResolutionTypes[i];
                    foreach (var propertyMapping in parameterMapping.GetTargetPropertyMappings(property))
                    {
                        // Types are compared with ==. Only exactly ParameterNumeric and
                        // ParameterText are handled, so other parameter types, subclasses
                        // included, get no delegate here.
                        if (parameterMapping.TargetParameterType == typeof(ParameterNumeric))
                        {
                            // Modes not listed in the switch set no delegate.
                            switch (propertyMapping.MappingMode)
                            {
                                case ItemPropertyMappingMode.Named:
                                    {
                                        switch (propertyMapping.TargetProperty)
                                        {
                                            case ItemProperty.ParameterName:
                                            case ItemProperty.ParameterUnit:
                                                {
                                                    // CreateDelegate binds the method named by
                                                    // MappingMethodName on the library instance. It
                                                    // throws ArgumentException if no method of that name
                                                    // fits the signature, which stops the constructor.
                                                    // Name and unit bind as text even on numeric
                                                    // parameters; every other named property binds as a
                                                    // double.
                                                    propertyMapping.TextMappingDelegate = (Func<string>)Delegate.CreateDelegate(typeof(Func<string>), mappingLibrary, propertyMapping.MappingMethodName);
                                                    break;
                                                }
                                            default:
                                                {
                                                    propertyMapping.NumericMappingDelegate = (Func<double>)Delegate.CreateDelegate(typeof(Func<double>), mappingLibrary, propertyMapping.MappingMethodName);
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case ItemPropertyMappingMode.Auto:
                                    {
                                        // An Auto mapping without a register source is left
                                        // unchanged here.
                                        if (propertyMapping.SourceRegisterProperties.Keys.Count > 0)
                                        {
                                            // Only the first register source is used, and
                                            // automatic mappings get a single one. registerId is
                                            // declared inside the block, so each delegate captures
                                            // its own ID rather than a shared variable.
                                            var registerId = propertyMapping.SourceRegisterProperties.Keys.First();
                                            propertyMapping.NumericMappingDelegate = () => mappingLibrary.MapParameterNumericDirect(registerId);
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                        if (parameterMapping.TargetParameterType == typeof(ParameterText))
                        {
                            switch (propertyMapping.MappingMode)
                            {
                                case ItemPropertyMappingMode.Named:
                                    {
                                        propertyMapping.TextMappingDelegate = (Func<string>)Delegate.CreateDelegate(typeof(Func<string>), mappingLibrary, propertyMapping.MappingMethodName);
                                        break;
                                    }
                                case ItemPropertyMappingMode.Auto:
                                    {
                                        // Same rule as the numeric case: the first register source
                                        // feeds MapParameterTextDirect.
                                        if (propertyMapping.SourceRegisterProperties.Keys.Count > 0)
                                        {
                                            var registerId = propertyMapping.SourceRegisterProperties.Keys.First();
                                            propertyMapping.TextMappingDelegate = () => mappingLibrary.MapParameterTextDirect(registerId);
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }
            }

            // Registers:

            foreach (var registerMapping in RegisterMappingDictionary.Values)
            {
                var targetResolutionTypes = registerMapping.TargetProperties;

                for (int i = 0; i < targetResolutionTypes.Length; i++)
                {
                    var property = targetResolutionTypes[i];
                    foreach (var propertyMapping in registerMapping.GetTargetPropertyMappings(property))
                    {
                        // Register mappings follow the same pattern as parameters, and add a Null
                        // mode.
                        if (registerMapping.TargetRegisterType == typeof(RegisterNumeric))
                        {
                            switch (propertyMapping.MappingMode)
                            {
                                case ItemPropertyMappingMode.Null:
                                    {
                                        // Null mode gives numeric registers NaN; the text case
                                        // below returns null.
                                        propertyMapping.NumericMappingDelegate = () => double.NaN;
                                        break;
                                    }
                                case ItemPropertyMappingMode.Auto:
                                    {
                                        if (propertyMapping.SourceParameterProperties.Keys.Count > 0)
                                        {
                                            // The first parameter source becomes the argument of
                                            // MapRegisterNumericDirect. This is the reverse
                                            // mapping made by
                                            // AddReadOnlyAttributeToParameterAutoDirectMapping.
                                            var parameterId = propertyMapping.SourceParameterProperties.Keys.First();
                                            propertyMapping.NumericMappingDelegate = () => mappingLibrary.MapRegisterNumericDirect(parameterId);
                                        }
                                        break;
                                    }
                                case ItemPropertyMappingMode.Named:
                                    {
                                        // Binding fails with ArgumentException, as on the
                                        // parameter side, when the named method does not fit
                                        // Func<double>.
                                        propertyMapping.NumericMappingDelegate = (Func<double>)Delegate.CreateDelegate(typeof(Func<double>), mappingLibrary, propertyMapping.MappingMethodName);
                                        break;
                                    }
                            }
                        }
                        else
                        if (registerMapping.TargetRegisterType == typeof(RegisterText))
                        {
                            switch (propertyMapping.MappingMode)
                            {
                                case ItemPropertyMappingMode.Null:
                                    {
                                        propertyMapping.TextMappingDelegate = () => null;
                                        break;
                                    }
                                case ItemPropertyMappingMode.Auto:
                                    {
                                        if (propertyMapping.SourceParameterProperties.Keys.Count > 0)
                                        {
                                            // Each delegate captures its own parameterId, declared
                                            // inside this block.
                                            var parameterId = propertyMapping.SourceParameterProperties.Keys.First();
                                            propertyMapping.TextMappingDelegate = () => (mappingLibrary.MapRegisterTextDirect(parameterId));
                                        }
                                        break;
                                    }
                                case ItemPropertyMappingMode.Named:
                                    {
                                        // Named text mappings must name a library method that fits
                                        // Func<string>.
                                        propertyMapping.TextMappingDelegate = (Func<string>)Delegate.CreateDelegate(typeof(Func<string>), mappingLibrary, propertyMapping.MappingMethodName);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds every property mapping of every parameter mapping, automatic ones included, to the
        /// dependency registry. Register mappings follow in ProcessRegisterDependencies.
        /// </summary>
        private void ProcessParameterDependencies()
        {
            foreach (var parameterMapping in ParameterMappingDictionary.Values)
            {
                var targetResolutionTypes = parameterMapping.TargetProperties;

                for (int i = 0; i < targetResolutionTypes.Length; i++)
                {
                    var property = targetResolutionTypes[i];
                    foreach (var propertyMapping in parameterMapping.GetTargetPropertyMappings(property))
                    {
                        this.MappingDependencyRegistry.Add(propertyMapping);
                    }
                }
            }
        }

        /// <summary>
        /// Registers every register property mapping, including reverse mappings created during
        /// automapping, in the shared dependency registry.
        /// </summary>
        private void ProcessRegisterDependencies()
        {
            foreach (var registerMapping in RegisterMappingDictionary.Values)
            {
                var targetResolutionTypes = registerMapping.TargetProperties;

                for (int i = 0; i < targetResolutionTypes.Length; i++)
                {
                    var property = targetResolutionTypes[i];
                    foreach (var propertyMapping in registerMapping.GetTargetPropertyMappings(property))
                    {
                        this.MappingDependencyRegistry.Add(propertyMapping);
                    }
                }
            }
        }

        private void MappingLibraryMappingError(object sender, MappingErrorEventArgs e)
        {
        }
    }
}
