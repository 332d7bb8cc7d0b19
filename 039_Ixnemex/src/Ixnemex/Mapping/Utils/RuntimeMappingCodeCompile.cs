/*
 * Builds a mapping library class at run time from parameter and register mappings.
 * MappingCodeGenerator produces C# source, Roslyn compiles it into a DLL in a temporary folder,
 * and the loaded type is wrapped in a RuntimeMappingLibraryFactory. Compiled assemblies are kept
 * in a static list shared by all instances, so a later request with the same output file name
 * reuses the loaded assembly instead of compiling again. The temporary folder is created once per
 * process, on first use. When compilation fails, error diagnostics are logged and collected in
 * CompileErrors, and the factory falls back to the base library type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Mapping.Utils
{
    public class RuntimeMappingCodeCompile : IRuntimeMappingLibraryFactoryProvider
    {
        /// <summary>
        /// Per-instance list that accumulates error messages from every failed compile; nothing in
        /// this class clears it.
        /// </summary>
        private readonly IList<string> _CompileErrors = new List<string>();

        private static readonly ILogger _Logger =
            ApplicationLogging.CreateLogger("Ixnemex.Mapping.Utils.RuntimeMappingLibraryFactory");

        /// <summary>
        /// Process-wide cache of loaded assemblies, searched by module file name before any new
        /// compile.
        /// </summary>
        private static IList<Assembly> _Assemblies = new List<Assembly>();
        private static string? _CompileFolderName;

        private static ILogger Logger
        {
            get { return _Logger; }
        }

        /// <summary>
        /// Creates the folder on first access and caches its path, so every later compile in the
        /// process writes into the same folder. Before creating it, directories in the temp path
        /// that match the class-name search pattern and are older than 30 days are deleted; any
        /// failure in that cleanup is ignored so it cannot block compilation.
        /// </summary>
        private static string CompilePath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_CompileFolderName))
                {
                    var nowUtc = DateTime.UtcNow;
                    var minFolderDeletionAge = TimeSpan.FromDays(30);
                    try
                    {
                        foreach (var previousDirectory in Directory.EnumerateDirectories(Path.GetTempPath(),
                            nameof(RuntimeMappingCodeCompile), SearchOption.TopDirectoryOnly)
                            .Where(c => (nowUtc - Directory.GetCreationTimeUtc(c)) > minFolderDeletionAge))
                        {
                            Directory.Delete(previousDirectory, true);
                        }
                    }
                    catch
                    {
                        //ignored
                    }

                    var folder = $"{nameof(RuntimeMappingCodeCompile)}{Path.GetRandomFileName().Split('.')[0]}";
                    _CompileFolderName = Path.Combine(Path.GetTempPath(), folder);
                    var info = Directory.CreateDirectory(_CompileFolderName);
                }

                return _CompileFolderName;
            }
        }

        public IList<string> CompileErrors => _CompileErrors;

        /// <summary>
        /// Convenience overload that passes no library initiator.
        /// </summary>
        public RuntimeMappingLibraryFactory GetRuntimeMappingLibraryFactory(string hash,
            IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings,
            Type baseMappingLibrary, params string[] applicationIds)
        {
            return GetRuntimeMappingLibraryFactory(hash, paramMappings, registerMappings, baseMappingLibrary, null,
                applicationIds);
        }

        public RuntimeMappingLibraryFactory GetRuntimeMappingLibraryFactory(string hash,
            IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings,
            Type baseMappingLibrary, Action<MappingLibrary>? mappingLibraryInitiator, params string[] applicationIds)
        {
            // The assembly name, and with it the generated class name, joins the application-id
            // combination string and the hash.
            var assemblyName = $"{MappingLibraryIdentity.GetAppIdCombinationString(applicationIds)}{hash}";

            var source = new StringBuilder(MappingCodeGenerator.OutputFileBegin(baseMappingLibrary.Namespace))
                .Append(MappingCodeGenerator.OutputClass(applicationIds,
                    MappingLibraryIdentity.LeMappingLibraryClassSuffix, baseMappingLibrary.Name,
                    hash, CodeGenTime.RunTime, paramMappings, registerMappings))
                .Append(MappingCodeGenerator.OutputFileEnd());
            var mappingLibraryClassFullName =
                $"{baseMappingLibrary.Namespace}.{assemblyName}";

            // Removes characters that are not allowed in file names, so a hash "x/y" becomes "xy"
            // in the DLL name.
            var filename = new string(hash
                .Where(c => !Path.GetInvalidFileNameChars().Contains(c)).ToArray());
            var outputFile = $"{mappingLibraryClassFullName}.{filename}.dll";
            // An assembly loaded from a file has a manifest module named after that file, so a
            // match means the same output was already compiled in this process.
            foreach (var assembly in _Assemblies)
            {
                if (assembly.ManifestModule.Name == outputFile)
                {
                    // If the generated class cannot be found in the assembly, the base library
                    // type is used instead.
                    var assemblyType = assembly.GetType(mappingLibraryClassFullName) ?? baseMappingLibrary;
                    return new RuntimeMappingLibraryFactory(assemblyType,
                        (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers,
                            parameters,
                            assemblyType),
                        mappingLibraryInitiator);
                }
            }

            var codeString = source.ToString();

            var cancellationToken = default(CancellationToken);
            var syntaxTree = CSharpSyntaxTree.ParseText(codeString, path: "", cancellationToken: cancellationToken);

            // The references cover the core library, System.Runtime and netstandard from the same
            // runtime directory, the reflection assembly, the assemblies that define the mapping
            // models and the factory, and each assembly in the base type chain.
            var references = new List<string>();
            references.Add(typeof(object).GetTypeInfo().Assembly.Location);

            var s = Path.GetDirectoryName(typeof(object).GetTypeInfo().Assembly.Location);
            references.Add(Path.Combine(s, "System.Runtime.dll"));
            references.Add(Path.Combine(s, "netstandard.dll"));
            references.Add(typeof(MemberInfo).GetTypeInfo().Assembly.Location);

            references.Add(typeof(LeLocRegisterMapping).GetTypeInfo().Assembly.Location);
            references.Add(typeof(RuntimeMappingLibraryFactory).GetTypeInfo().Assembly.Location);

            var mappingLibraryType = baseMappingLibrary;
            // Walks from the base library up to, but not including, MappingLibrary or object,
            // adding each class's assembly so the generated subclass can resolve its ancestors.
            while (mappingLibraryType != typeof(Object) && mappingLibraryType != typeof(MappingLibrary))
            {
                references.Add(mappingLibraryType.GetTypeInfo().Assembly.Location);

                mappingLibraryType = mappingLibraryType.BaseType;
            }

            var referenceMetadata = new List<MetadataReference>();
            foreach (var reference in references)
            {
                referenceMetadata.Add(MetadataReference.CreateFromFile(reference,
                    MetadataReferenceProperties.Assembly));
            }

            // The second argument turns off reporting of suppressed diagnostics; Debug
            // optimization and the AnyCpu platform apply to the emitted DLL.
            var options = new CSharpCompilationOptions(
                OutputKind.DynamicallyLinkedLibrary,
                false,
                optimizationLevel: OptimizationLevel.Debug).WithPlatform(Platform.AnyCpu);

            var compilation = CSharpCompilation.Create(outputFile,
                new[] {syntaxTree},
                referenceMetadata,
                options
            );

            var path = Path.Combine(CompilePath, outputFile);
            cancellationToken = default(CancellationToken);

            // Emit writes the DLL to the compile folder and reports success along with
            // diagnostics; the default token means the compile cannot be cancelled.
            var result = compilation.Emit(path, cancellationToken: cancellationToken);
            if (result.Success)
            {
                // The loaded assembly is added to the cache so a repeat request skips compilation.
                var assembly = Assembly.LoadFile(path);
                _Assemblies.Add(assembly);
                var assemblyType = assembly.GetType(mappingLibraryClassFullName) ?? baseMappingLibrary;
                return new RuntimeMappingLibraryFactory(assemblyType,
                    (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters,
                        assemblyType),
                    mappingLibraryInitiator
                );
            }
            else
            {
                foreach (var item in result.Diagnostics)
                {
                    // Warnings and informational diagnostics are dropped; only errors are recorded
                    // and logged.
                    if (item.Severity == DiagnosticSeverity.Error)
                    {
                        CompileErrors.Add(item.ToString());
                        if (Logger.IsEnabled(LogLevel.Error))
                        {
                            Logger.LogError(item.ToString());
                        }
                    }
                }
            }

            // The fallback factory uses the base type and omits the initiator, so a
            // caller-supplied mappingLibraryInitiator is not applied after a failed compile.
            return new RuntimeMappingLibraryFactory(baseMappingLibrary,
                (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters,
                    baseMappingLibrary));
        }
    }
}
