/*
 * Finds the mapping, snippet and helper methods on a mapping library type and works out which
 * dependencies each mapping method has. Dependencies come from two places: the dependency
 * attributes declared on the method, and the method's compiled IL, which is read back from the
 * assembly file with Mono.Cecil. The IL scan remembers the most recent string literal as the
 * current mapping type name. It then turns calls on the parameters, the library base, the result
 * and the helper methods into dependency attributes. Both lists are passed through OrderAndGroup
 * before they are returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using App.Helpers;
using Ixnemex.Mapping.Mapping;
using Mono.Cecil;
using Mono.Cecil.Cil;

namespace Ixnemex.Mapping.Utils
{
    public static class CompiledMappingDependencyAnalyzer
    {
        public static IEnumerable<MethodInfo> GetMappingMethods(Type mappingLibraryType)
        {
            // The search covers static and non-public methods too, so a marked method with the
            // wrong shape is found and rejected by the checks below.
            var methods = mappingLibraryType.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Where(method => method.CustomAttributes.Any(attr => attr.AttributeType == typeof(MappingMethodAttribute) || attr.AttributeType == typeof(MappingSnippetMethodAttribute))).ToArray();
            foreach (var method in methods)
            {
                if (!method.IsPublic) throw new InvalidDataException($"The method {method.Name} in {method.DeclaringType.FullName} must be public");
                if (method.IsStatic) throw new InvalidDataException($"The method {method.Name} in {method.DeclaringType.FullName} can not be static");
                if (method.IsAbstract || method.IsVirtual) throw new InvalidDataException($"The method {method.Name} in {method.DeclaringType.FullName} can not be virtual/abstract");
                // Methods are matched by name alone, so two marked overloads would be ambiguous.
                // Each one of them fails this count check.
                if (methods.Count(m => m.Name == method.Name) > 1) throw new InvalidDataException($"Method overloading is not supported in {method.Name} in {method.DeclaringType.FullName}");
            }
            return methods;
        }

        public static IEnumerable<MethodInfo> GetMappingHelperMethods(Type mappingLibraryType)
        {
            // Helper methods, unlike mapping methods, are not required to be public.
            var methods = mappingLibraryType.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Where(method => method.CustomAttributes.Any(attr => attr.AttributeType == typeof(MappingMethodHelperAttribute))).ToArray();
            foreach (var method in methods)
            {
                if (method.IsStatic) throw new InvalidDataException($"The method {method.Name} in {method.DeclaringType.FullName} can not be static");
                if (method.IsAbstract || method.IsVirtual) throw new InvalidDataException($"The method {method.Name} in {method.DeclaringType.FullName} can not be virtual/abstract");
                if (methods.Count(m => m.Name == method.Name) > 1) throw new InvalidDataException($"Method overloading is not supported in {method.Name} in {method.DeclaringType.FullName}");
            }
            return methods;
        }

        /// <summary>
        /// Only attributes deriving from MappingDependencyAttributeBase are kept. The array is
        /// materialised before OrderAndGroup runs.
        /// </summary>
        public static IEnumerable<MappingDependencyAttributeBase> GetDeclaredMappingDependencies(MethodInfo method) => method.GetCustomAttributes().Where(attr => attr is MappingDependencyAttributeBase).Cast<MappingDependencyAttributeBase>().ToArray().OrderAndGroup();

        /// <summary>
        /// Looks for the first method with the given name on the type. If there is none, it walks
        /// up the base types until the name is found or a base type does not resolve.
        /// </summary>
        private static MethodDefinition GetMethodDefinition(TypeDefinition type, string methodName)
        {
            var method = type.Methods.FirstOrDefault(m => m.Name == methodName);
            if (method == null)
            {
                // Resolving the base type relies on the resolver's search directories, which
                // AddSearchDirectories filled in.
                var baseType = type.BaseType.Resolve();
                if (baseType != null) method = GetMethodDefinition(baseType, methodName);
            }
            return method;
        }

        public static IEnumerable<MappingDependencyAttributeBase> GetCodedMappingDependencies(Type mappingLibraryType, MethodInfo method, string[] mappingHelperMethodNames)
        {
            var attributes = new List<MappingDependencyAttributeBase>();
            var resolver = new TypeAssemblyResolver(mappingLibraryType);
            AddSearchDirectories(resolver, mappingLibraryType);
            // The module is read from the file behind the reflected type. The type is matched by
            // simple name and the first match is used, so the method body comes from the compiled
            // assembly on disk.
            var methodDef = GetMethodDefinition(ModuleDefinition.ReadModule(mappingLibraryType.GetTypeInfo().Module.FullyQualifiedName, new ReaderParameters() { AssemblyResolver = resolver }).Types.First(t => t.Name == mappingLibraryType.Name), method.Name);
            if (methodDef == null) throw new InvalidDataException($"When reading IL for mapping method {method.Name} it did not exist (in {mappingLibraryType.FullName})");
            // Each ldstr below replaces this value. Any later parameter or register dependency is
            // then tagged with the string that most recently preceded the call in the IL.
            var lastMappingTypeName = SharedState.Text;
            foreach (var ins in methodDef.Body.Instructions)
            {
                // The ldstr operand is a string, so the cast cannot fail.
                if (ins.OpCode == OpCodes.Ldstr)
                    lastMappingTypeName = (string)ins.Operand;
                else if ((ins.OpCode == OpCodes.Call || ins.OpCode == OpCodes.Calli || ins.OpCode == OpCodes.Callvirt) && ins.Operand is MethodReference methodRef && methodRef.ReturnType.Name != nameof(MappingLibraryBase) && methodRef.ReturnType.Name != nameof(MappingParameters) && methodRef.ReturnType.Name != nameof(MappingResult))
                {
                    var name = methodRef.Name;
                    // This name may be null when the call's full name has no usable "Internal"
                    // marker. A null name takes the else branch and is checked only as a helper
                    // call.
                    var descendingName = GetDeclaringTypeName(methodRef);
                    if (descendingName.IsOneOf(new[]
                    {
                        nameof(MappingParameters),
                        nameof(MappingLibraryBase),
                    }))
                    {
                        var sourceItemProperties = descendingName.GetSourceItemProperties(name);
                        if (descendingName == nameof(MappingParameters))
                        {
                            if (sourceItemProperties.Any()) attributes.Add(new MappingParameterDependencyAttribute(lastMappingTypeName, sourceItemProperties.ToArray()));
                        }
                        else
                            if (sourceItemProperties.Any()) attributes.Add(new MappingRegisterDependencyAttribute(lastMappingTypeName, sourceItemProperties.ToArray()));
                    }
                    else
                    {
                        if (descendingName == nameof(MappingResult))
                        {
                            // For a result call whose name starts with Add, the first four
                            // characters are removed before the connection check. Either way the
                            // loop moves on without checking the name against the helper names.
                            if (name.StartsWith(nameof(MappingResult.Add)))
                            {
                                if (!descendingName.IsConnectionDependency(name.Substring(4)))
                                    continue;
                                attributes.Add(new MappingConnectionDependencyAttribute());
                                continue;
                            }
                        }
                        // A call counts as a helper dependency only when its name exactly matches
                        // one of the supplied helper method names.
                        if (name.IsOneOf(mappingHelperMethodNames)) attributes.Add(new MappingHelperMethodDependencyAttribute(name));
                    }
                }
            }
            return attributes.OrderAndGroup();
        }

        private static void AddSearchDirectories(TypeAssemblyResolver resolver, Type type)
        {
            // Add the directory of each assembly in the type hierarchy to the search paths so that Mono.Cecil can resolve the base types.
            resolver.AddSearchDirectory(Path.GetDirectoryName(type.GetTypeInfo().Assembly.Location));
            // The recursion stops at the type whose simple name matches MappingLibraryBase. It
            // therefore covers every assembly from the given type up to that base.
            if (type.Name != typeof(MappingLibraryBase).Name) AddSearchDirectories(resolver, type.GetTypeInfo().BaseType);
        }

        /// <summary>
        /// Takes the type name from the text between the last '.' before the final "Internal" and
        /// that marker. For example, "System.Void Ns.MappingParametersInternal::Get()" gives
        /// "MappingParameters".
        /// </summary>
        private static string GetDeclaringTypeName(MethodReference methodRef)
        {
            var fullName = methodRef.FullName;
            var methodParamIndex = fullName.LastIndexOf("Internal");
            // A marker at index 0 or a missing marker gives null, and so does a missing '.' before
            // the marker.
            if (methodParamIndex > 0)
            {
                var typeStartSeparatorIndex = fullName.Substring(0, methodParamIndex).LastIndexOf('.');
                if (typeStartSeparatorIndex >= 0) return fullName.Substring(typeStartSeparatorIndex + 1, methodParamIndex - typeStartSeparatorIndex - 1);
            }
            return null;
        }
    }
}
