using System;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Best.Tests.P089_IxnemexMapping
{
    /// <summary>
    /// A device register and the parameter shown from it, joined as the programs start a product:
    /// MappingConfig with the product's library provisioning, the parameter manager raising the
    /// mappings on each change.
    /// </summary>
    public sealed class MappedPair : IDisposable
    {
        private sealed class RegisterSource : RegisterNumeric
        {
            public RegisterSource(string id)
                : base(new RegisterInfoNumeric(id, id, RegisterFlags.None, DataType.int16, null, null, 1, null, WriteConditionType.Always, null),
                      true, null, true, null, 1, null, 0, 100) { }
        }

        private readonly ParameterManager manager;

        public MappedPair(IContextRegistry registry, IMappingLibraryProvisioning provisioning, string product, string registerId, string parameterId)
        {
            Register = new RegisterNumeric(new RegisterSource(registerId));
            Parameter = new ParameterNumeric(parameterId, parameterId, null, null, null, null, null, null, 0, 0, false);
            var parameters = new Parameter[] { Parameter };
            var registers = new Register[] { Register };
            Config = new MappingConfig(product, registry, provisioning, parameters, registers);
            manager = new ParameterManager(Config, new View[0], parameters, registers, null, null, 0, null, null) { Invoker = a => a() };
            manager.DisableMappingEvents();
            manager.EnableMappingEvents();
        }

        public MappingConfig Config { get; }

        public RegisterNumeric Register { get; }

        public ParameterNumeric Parameter { get; }

        public void Dispose() => manager.Dispose();
    }

    /// <summary>
    /// The library provisioning of a product whose extension point reads hidden strings (LFC100,
    /// LFC202, LMC320) or that has none in the suite (RalraFen): the library of the identity and
    /// the applications, built as the extension points build it.
    /// </summary>
    public sealed class LocatedLibrary : IMappingLibraryProvisioning
    {
        private readonly Type libraryType;

        public LocatedLibrary(string identity, params string[] applications)
        {
            libraryType = MappingLibraryLocator.FindMappingLibrary(identity, applications);
        }

        public bool AutomapDirect => false;

        public string[] AutomapDirectParameterPrefixes => null;

        public RuntimeMappingLibraryFactory GetMappingLibraryFactory() =>
            new RuntimeMappingLibraryFactory(libraryType, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, libraryType));
    }
}
