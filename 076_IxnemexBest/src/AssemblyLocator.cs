/*
 * Records each assembly loaded into the current domain after Init, keyed by full name. It answers
 * failed resolution requests from that record, so a request naming an already-loaded assembly gets
 * that same instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ixnemex.Best
{
    public static class AssemblyLocator
    {
        private static Dictionary<string, Assembly> _loadedAssemblies;
        private static readonly object _sync = new object();

        public static void Init()
        {
            // Assemblies loaded before Init runs are never recorded.
            _loadedAssemblies = new Dictionary<string, Assembly>();
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var asm = default(Assembly);
            // Returns null when no recorded assembly has exactly the requested full name, so
            // resolution then fails as usual.
            lock (_sync) { var found = _loadedAssemblies.TryGetValue(args.Name, out asm); }
            return asm;
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            var asm = args.LoadedAssembly;
            // A later load with the same full name replaces the earlier entry.
            lock (_sync) { _loadedAssemblies[asm.FullName] = asm; }
        }
    }
}
