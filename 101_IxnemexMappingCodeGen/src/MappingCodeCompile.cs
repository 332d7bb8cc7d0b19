/*
 * Compiles generated mapping-library source with Roslyn into a DLL in a per-process temporary
 * folder, loads it, and wraps the resulting class in a RuntimeMappingLibraryFactory. Compiled
 * assemblies are kept in a static list, so a generator whose assembly name was already built gets
 * the loaded assembly back instead of a new compile. When compilation fails, errors go to
 * CompileErrors and the log, and the factory falls back to the base library type.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.CodeGen.Mapping; (its files stay out of the build, see the csproj)

namespace Ixnemex.Mapping.CodeGen
{
    public class MappingCodeCompile
    {
        private static string _codeGenPath;

        private static string CodeGenPath
        {
            get
            {
                // The folder is created on first use and reused afterwards; its name takes the
                // random part of GetRandomFileName before the dot.
                if (string.IsNullOrWhiteSpace(_codeGenPath))
                {
                    var name = $"BEST_GeneratedCode_{Path.GetRandomFileName().Split('.')[0]}";
                    _codeGenPath = Path.Combine(Path.GetTempPath(), name);
                    Directory.CreateDirectory(_codeGenPath);
                }

                return _codeGenPath;
            }
        }

        private static ILogger Logger { get; } = ApplicationLogging.CreateLogger("Ixnemex.Mapping.CodeGen.MappingCodeCompile");

        /// <summary>
        /// Static, so the cache spans all instances; CompileErrors, by contrast, belongs to a
        /// single instance.
        /// </summary>
        private static IList<Assembly> _compiledAssemblies = new List<Assembly>();
        public IList<string> CompileErrors { get; } = new List<string>();

        public static RuntimeMappingLibraryFactory CreateMappingLibraryAssembly(IMappingSourceCodeGenerator codeGenerator, Type baseMappingLibrary)
        {
            if (baseMappingLibrary == null)
            {
                throw new ArgumentNullException(nameof(baseMappingLibrary));
            }

            var assembly = new MappingCodeCompile().GenerateAssembly(codeGenerator);
            // A null assembly, or one lacking the expected class, leaves baseMappingLibrary as the
            // type to instantiate.
            var libraryType = assembly?.GetType(codeGenerator.MappingLibraryFullName) ?? baseMappingLibrary;

            // Dependencies are built by MappingDependencyHelper against the same library type
            // chosen above.
            return new RuntimeMappingLibraryFactory(libraryType, (r, p) => MappingDependencyHelper.BuildMappingDependencies(
                r,
                p,
                // StaticDependencyAnalyser.SrcPropItemFactory, (089's BuildMappingDependencies takes no dependency factory: see the README)
                libraryType
                )
            );
        }

        public Assembly GenerateAssembly(IMappingSourceCodeGenerator codeGenerator)
        {
            var assemblyName = $"{codeGenerator.MappingLibraryFullName}.dll";
            foreach (var ass in _compiledAssemblies)
            {
                if (ass.ManifestModule.Name == assemblyName)
                {
                    return ass;
                }
            }

            var syntaxTree = CSharpSyntaxTree.ParseText(codeGenerator.SourceCode);
            var metadataReferences = new List<MetadataReference>();
            foreach (var reference in codeGenerator.ReferencedAssemblies)
            {
                metadataReferences.Add(MetadataReference.CreateFromFile(reference));
            }

            // Compiled as a Debug-level AnyCpu class library against exactly the references the
            // generator lists.
            var compilation = CSharpCompilation.Create(codeGenerator.MappingLibraryFullName + ".dll")
                .WithOptions(new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary)
                    .WithOptimizationLevel(OptimizationLevel.Debug)
                    .WithPlatform(Platform.AnyCpu)
                )
                .AddReferences(metadataReferences)
                .AddSyntaxTrees(syntaxTree);

            compilation.GetSemanticModel(syntaxTree, true);
            Assembly asm = null;

            var outputAsmFilename = Path.Combine(CodeGenPath, assemblyName);
            // Emit writes the DLL to disk and LoadFile then loads it from that path; only
            // successful builds enter the cache.
            var res = compilation.Emit(outputAsmFilename);

            if (res.Success)
            {
                asm = Assembly.LoadFile(outputAsmFilename);
                _compiledAssemblies.Add(asm);
            }
            else
            {
                foreach (Diagnostic diagnostic in res.Diagnostics)
                {
                    // Only error diagnostics are recorded; warnings are dropped, and the method
                    // returns null.
                    if (diagnostic.Severity == DiagnosticSeverity.Error)
                    {
                        CompileErrors.Add(diagnostic.ToString());
                        if (Logger.IsEnabled(LogLevel.Error))
                        {
                            Logger.LogError(diagnostic.ToString());
                        }
                    }
                }
            }

            return asm;
        }
    }
}
