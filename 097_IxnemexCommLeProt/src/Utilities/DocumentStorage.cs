/*
 * Stores XML documents as files under a root directory, each addressed by its key combined with
 * the root. An optional read-only lookup of stream factories supplies further documents under
 * their own keys. Those keys take precedence over files: GetItem serves them first and AddItem
 * refuses them. Apart from directory creation in the constructor, failures are reported as false
 * or None rather than as exceptions.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Xml.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Utilities
{
    public class DocumentStorage : IStorage<string, XDocument>
    {
        private readonly string _root;
        private readonly IImmutableDictionary<string, Func<IDisposable<Stream>>> _cacheLookup;

        public DocumentStorage(string root, IImmutableDictionary<string, Func<IDisposable<Stream>>> cacheLookup = null)
        {
            // Creates the root up front so that later file operations do not fail on a missing
            // directory. CreateDirectory also builds any missing parent folders.
            if (!Directory.Exists(root))
                Directory.CreateDirectory(root);
            _root = root;
            _cacheLookup = cacheLookup ?? ImmutableDictionary<string, Func<IDisposable<Stream>>>.Empty;
        }
        
        public bool AddItem(string key, XDocument item)
        {
            var path = Path.Combine(_root, key);
            // Refuses to overwrite an existing file or to add a key already served from the
            // lookup, returning false for such duplicates.
            if (File.Exists(path) || _cacheLookup.ContainsKey(key))
                return false;
            try
            {
                using (var f = File.Create(path))
                    item.Save(f);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Option<XDocument> FindItem(Func<string, XDocument, bool> predicate)
        {
            try
            {
                // Walks every file below the root recursively. The predicate receives the full
                // file path, not the storage key.
                foreach (var f in Directory.EnumerateFiles(_root, "*.*", SearchOption.AllDirectories))
                {
                    // A file that cannot be opened or parsed as XML, or a predicate that throws,
                    // only skips that file, and the search continues with the next one.
                    try
                    {
                        if (File.Exists(f))
                        {
                            using (var d = File.OpenRead(f))
                            {
                                var doc = XDocument.Load(d);
                                if (predicate(f, doc))
                                    return F.Some(doc);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            // Reached when no file matched or when the root could not be enumerated.
            return F.None;
        }


        public Option<XDocument> GetItem(string key)
        {
            try
            {
                // Lookup keys are checked before the file system, so a file with the same key is
                // never read.
                if (_cacheLookup.ContainsKey(key))
                {
                    return F.Some(_cacheLookup[key]().UsedBy(ds => XDocument.Load(ds.Value)));
                }
                var path = Path.Combine(_root, key);
                if (File.Exists(path))
                {
                    return F.Some(File.OpenRead(path).UsedBy(XDocument.Load));
                }
                return F.None;
            }
            catch
            {
                return F.None;
            }

        }

        public bool RemoveItem(string key)
        {
            try
            {
                // File.Delete does not throw when the file is absent, so a missing key still
                // returns true. Lookup entries cannot be removed this way.
                File.Delete(Path.Combine(_root, key));
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
