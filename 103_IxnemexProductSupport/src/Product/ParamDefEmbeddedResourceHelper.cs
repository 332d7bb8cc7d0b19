using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixnemex.Common;

namespace Ixnemex.ProductSupport.Product
{
    /// <summary>
    /// The parameter definitions a product support ships as embedded resources under one prefix
    /// (e.g. "Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.ParamDefs."). Each is offered under its name
    /// without the prefix (e.g. "Params_LHV5E7E.xml"), the key the master's document storage looks
    /// parameter definitions up by, so a known device needs no slow parameter upload.
    /// </summary>
    public class ParamDefEmbeddedResourceHelper
    {
        private readonly Assembly _assembly;
        private readonly string _resourcePrefix;

        /// <summary>
        /// The resources are looked up in the assembly that creates the helper.
        /// </summary>
        public ParamDefEmbeddedResourceHelper(string resourcePrefix)
            : this(Assembly.GetCallingAssembly(), resourcePrefix)
        {
        }

        public ParamDefEmbeddedResourceHelper(Assembly assembly, string resourcePrefix)
        {
            _assembly = assembly;
            _resourcePrefix = resourcePrefix;
        }

        /// <summary>
        /// Key: the resource name without the prefix; value: opens the resource stream, closed when disposed.
        /// </summary>
        public IEnumerable<KeyValuePair<string, Func<IDisposable<Stream>>>> ParamDefs =>
            _assembly.GetManifestResourceNames()
                .Where(name => name.StartsWith(_resourcePrefix, StringComparison.Ordinal) && name.Length > _resourcePrefix.Length)
                .Select(name => new KeyValuePair<string, Func<IDisposable<Stream>>>(
                    name.Substring(_resourcePrefix.Length),
                    () => Disposable.Create(() => _assembly.GetManifestResourceStream(name), s => s?.Dispose())))
                .ToList();
    }
}
