using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml;

namespace Ixnemex.Leloc
{
    /// <summary>
    /// Resolves the external references of a leloc file (DTDs, external entities) against the
    /// resources embedded in the given assembly instead of the file system: a reference names a
    /// file, and the manifest resource whose name ends with that file name is returned.
    /// </summary>
    public class XmlResourceResolver : XmlResolver
    {
        private readonly Assembly _assembly;

        public XmlResourceResolver(Assembly assembly)
        {
            _assembly = assembly;
        }

        public override ICredentials Credentials
        {
            set { }
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            // Kept relative, so GetEntity sees the name as written in the file.
            return new Uri(relativeUri ?? string.Empty, UriKind.RelativeOrAbsolute);
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            if (ofObjectToReturn != null && ofObjectToReturn != typeof(Stream) && ofObjectToReturn != typeof(object))
                throw new XmlException("Only streams are returned, not " + ofObjectToReturn + ".");

            var reference = absoluteUri.IsAbsoluteUri ? absoluteUri.AbsolutePath : absoluteUri.OriginalString;
            var fileName = Path.GetFileName(reference.Replace('\\', '/'));

            // Resource names join folders with dots, so the file name is matched at the end.
            var resourceName = _assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.Equals(fileName, StringComparison.OrdinalIgnoreCase)
                                     || n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase));
            if (resourceName == null)
                throw new FileNotFoundException("No resource " + fileName + " is embedded in " + _assembly.GetName().Name + ".", fileName);

            return _assembly.GetManifestResourceStream(resourceName);
        }
    }
}
