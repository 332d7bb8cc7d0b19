/*
 * Turns a zip archive into one DataFoundationPackage per product listed in its
 * DataFoundationPackage.json manifest. The path overload checks that the file exists and delegates
 * to the stream overload, adding the path to any error message. The stream overload opens the zip
 * once to read the manifest. It then gives each package a callback that calls GetZipStream again
 * and reopens that product's entry, so GetZipStream must yield a fresh stream on every call. Load
 * failures come back as error results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Newtonsoft.Json;

namespace Ixnemex.DataFoundation
{
    public static class DataFoundationPackageLoader
    {

        public static Result<List<DataFoundationPackage>> LoadPackage(string path)
        {
            return F.Ok(path)
                .Bind(p => File.Exists(p)
                    ? F.Ok(p)
                    : (Result<string>)F.Error("DataFoundation package does not exist."))
                .Bind(filePath =>
                {
                    var result = LoadPackage(() => File.OpenRead(filePath));

                    return result;
                })
                .MapError(error =>
                    new Exception(
                        $"Failed to load DataFoundation package: {error.Message}, {path}"));
        }

        public static Result<List<DataFoundationPackage>> LoadPackage(Func<Stream> GetZipStream)
        {
            try
            {
                using (var stream = GetZipStream())
                {
                    // A null stream becomes an error result here instead of an exception from the
                    // ZipArchive constructor.
                    if (stream == null)
                        return (Result<List<DataFoundationPackage>>)F.Error("Could not open DataFoundation archive");

                    return stream.Apply(zipStream =>
                    {
                        using (var archive = new ZipArchive(zipStream, ZipArchiveMode.Read))
                        {
                            return archive.Entries
                                .FirstOrNone(entry =>
                                    String.Compare(Path.GetFileName(entry.Name), "DataFoundationPackage.json", StringComparison.InvariantCultureIgnoreCase) == 0)
                                .ToResult("DataFoundationPackage.json not found in archive")
                                .Bind(manifestEntry =>
                                {
                                    // Catches deserialization failures so that a malformed
                                    // manifest yields an error result rather than reaching the
                                    // outer catch.
                                    try
                                    {
                                        using (var entryStream = manifestEntry.Open())
                                        using (var textReader = new StreamReader(entryStream))
                                        {
                                            var serializer = JsonSerializer.CreateDefault();
                                            var packageSetting =
                                                serializer.Deserialize<PackageManifest>(
                                                    new JsonTextReader(textReader));

                                            return F.Ok(packageSetting);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        return (Result<PackageManifest>)F.Error(ex);
                                    }
                                }).Bind(manifest => manifest.Products
                                    .Select(product => new DataFoundationPackage(Guid.Parse(product.ProductGuid), () =>
                                    {
                                        IDisposable<Stream> OpenEntry()
                                        {
                                            // Runs each time a package reads its data, which is
                                            // after the first archive has been disposed. It
                                            // therefore opens its own stream and archive and keeps
                                            // them open until the returned wrapper is disposed.
                                            var entryZipStream = GetZipStream();
                                            var entryArchive = new ZipArchive(entryZipStream, ZipArchiveMode.Read);
                                            var entry = entryArchive.GetEntry(product.PackagePath);
                                            var entryStream = entry.Open();
                                            
                                            return Disposable.Create(entryStream, _ =>
                                            {
                                                // Disposes from the inside out: the entry stream
                                                // first, then the archive, then the zip stream
                                                // beneath it.
                                                entryStream.Dispose();
                                                entryArchive.Dispose();
                                                entryZipStream.Dispose();
                                            });
                                        }

                                        return OpenEntry();
                                    })).ToList().Apply(packages => F.Ok(packages)));
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                return (Result<List<DataFoundationPackage>>)F.Error(ex);
            }
        }

        /// <summary>
        /// Json.NET's default serializer fills these through the public setters, matching JSON keys
        /// to property names without regard to case.
        /// </summary>
        class ProductEntry
        {
            string _productGuid;

            public string ProductGuid
            {
                get { return _productGuid; }
                set { _productGuid = value; }
            }

            string _description;

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            string _packagePath;

            public string PackagePath
            {
                get { return _packagePath; }
                set { _packagePath = value; }
            }
        }

        class PackageManifest
        {
            List<ProductEntry> _products;

            public List<ProductEntry> Products
            {
                get { return _products; }
                set { _products = value; }
            }
        }
    }
}
