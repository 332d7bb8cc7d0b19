using Ixnemex.Core.Models;
using Ixnemex.Mapping.Models;
using System;
using System.Reflection;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Class for creating instances of mapping libraries in runtime.<para></para>
    /// For a more detailed description on how to build a mapping library, see the <see cref="MappingLibrary"/>.
    /// </summary>
    public class RuntimeMappingLibraryFactory
    {
        private readonly Type _libraryType;
        private readonly MappingDependencyBuilderDelegate _dependencyBuilder;
        private readonly Action<MappingLibrary> _mappingLibraryInitiator;

        /// <summary>
        /// Initializes a new instance of the <see cref="RuntimeMappingLibraryFactory"/> class.
        /// </summary>
        /// <param name="libraryType">The mapping library type.</param>
        /// <param name="dependencyBuilder">Delegate for extracting the mapping dependencies from the library type.</param>
        /// <param name="mappingLibraryInitiator">A delegate called after the mapping library has been initialized in the <see cref="CreateInstance(IProperty, IRegister, IParameter)"/>.</param>
        public RuntimeMappingLibraryFactory(Type libraryType, MappingDependencyBuilderDelegate dependencyBuilder, Action<MappingLibrary> mappingLibraryInitiator = null)
        {
            // Both the library type and the dependency builder are required and checked at
            // construction, so CreateInstance and any consumer of DependencyBuilder can use them
            // without null checks.
            _libraryType = libraryType ?? throw new ArgumentNullException(nameof(libraryType));
            _dependencyBuilder = dependencyBuilder ?? throw new ArgumentNullException(nameof(dependencyBuilder));
            // The initiator is optional and may stay null; CreateInstance skips it in that case.
            _mappingLibraryInitiator = mappingLibraryInitiator;
        }

        /// <summary>
        /// Gets the assembly of the library.
        /// </summary>
        public Assembly Assembly => LibraryType.GetTypeInfo().Assembly;

        /// <summary>
        /// Gets the library type.
        /// </summary>
        public Type LibraryType => _libraryType;

        /// <summary>
        /// Gets the dependency builder.
        /// </summary>
        public MappingDependencyBuilderDelegate DependencyBuilder => _dependencyBuilder;

        /// <summary>
        /// Gets the delegate triggered after an instance of the mapping library has been created in the <see cref="CreateInstance(IProperty, IRegister, IParameter)"/>.
        /// </summary>
        public Action<MappingLibrary> MappingLibraryInitiator => _mappingLibraryInitiator;


        /// <summary>
        /// Creates an instance of the mapping library.<para></para>
        /// For a more detailed description on how to build a mapping library, see the <see cref="MappingLibrary"/>.
        /// </summary>
        /// <param name="property">The mapping library for the properties.</param>
        /// <param name="register">The mapping library for the registers.</param>
        /// <param name="parameter">The mapping library for the parameters.</param>
        /// <returns>A new instance of a mapping library.</returns>
        public MappingLibrary CreateInstance(IProperty property, IRegister register, IParameter parameter)
        {
            // The library type must have a public constructor that takes the property, register
            // and parameter arguments in that order, and it must derive from MappingLibrary.
            // Otherwise Activator fails at runtime, or the cast throws InvalidCastException.
            // Nothing checks this when the factory is constructed.
            var mappingLibrary = (MappingLibrary)Activator.CreateInstance(LibraryType, property, register, parameter);
            // The initiator runs only after the constructor has finished, so it sees a fully built
            // library and can rely on state set in the constructor.
            MappingLibraryInitiator?.Invoke(mappingLibrary);
            return mappingLibrary;
        }


        /// <summary>
        /// Creates a <see cref="RuntimeMappingLibraryFactory"/> with the customized dependency builder in the <paramref name="dependencyBuilder"/>.
        /// This dependency builder will create the dependecies between <see cref="Register"/>, <see cref="Parameter"/> and <see cref="ItemProperty"/>, from the items in <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the mapping library.</typeparam>
        /// <param name="dependencyBuilder">A delegate for creating the dependencies between <see cref="Register"/>, <see cref="Parameter"/> and <see cref="ItemProperty"/> from the dependencies between <typeparamref name="T"/> and the source items <see cref="Register"/> and <see cref="Parameter"/>.</param>
        /// <returns>An instance of the <see cref="RuntimeMappingLibraryFactory"/> using the <paramref name="dependencyBuilder"/>.</returns>
        public static RuntimeMappingLibraryFactory CreateFactory<T>(MappingDependencyBuilderDelegate dependencyBuilder)
        {
            // This overload never sets an initiator, so libraries from this factory get no
            // post-construction callback.
            return new RuntimeMappingLibraryFactory(typeof(T), dependencyBuilder);
        }

        /// <summary>
        /// Creates a <see cref="RuntimeMappingLibraryFactory"/> with the a default dependency builder.
        /// The default dependecny builder generates uses the <see cref="MappingDependencyHelper.BuildMappingDependencies(Register[], Parameter[], Type)"/> method as the the factory's <see cref="MappingDependencyBuilderDelegate"/>.
        /// This dependency builder will create the dependecies between <see cref="Register"/>, <see cref="Parameter"/> and <see cref="ItemProperty"/>, from the items in <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the mapping library.</typeparam>
        /// <returns>An instance of the <see cref="RuntimeMappingLibraryFactory"/> using the default dependency builder.</returns>
        public static RuntimeMappingLibraryFactory CreateFactory<T>()
        {
            // The lambda captures typeof(T), so the registers and parameters supplied later are
            // always matched against the attributes of T, never some other library type.
            return CreateFactory<T>((registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, typeof(T)));
        }
    }
}
