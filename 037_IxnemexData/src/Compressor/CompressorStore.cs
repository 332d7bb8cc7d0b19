/*
 * Reads the compressors.xml resource embedded in this assembly once, in the static constructor,
 * and exposes the result three ways: a list in file order, a map by Uid and a map by name ignoring
 * case. Both maps are built from that one list, so they share its instances. A load failure
 * surfaces when the class is first used.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Immutable;

using System.Xml.Linq;
using System.Xml.XPath;

using Ixnemex.Common.Functional;
using Ixnemex.Common.Collections;

using Ixnemex.Data.Compressor;

namespace Ixnemex.Data.Compressor{
	/// <summary>
	/// Provides information about Compressor types, names and codes loaded from the embedded compressors.xml resource
	/// </summary>
	public static class CompressorStore {
		private static readonly IImmutableList<CompressorInfo> list;
		private static readonly IImmutableDictionary<int, CompressorInfo> index;
		private static readonly IImmutableDictionary<string, CompressorInfo> nameIndex;

		static CompressorStore() {
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Data.Compressor.compressors.xml")) {
				list = LoadCompressors(stream).ToImmutableList();

				// ToImmutableDictionary throws on a repeated key, so each Uid in the resource must
				// be unique.
				index = list.ToImmutableDictionary(c => c.Uid);

				// Keys are compared with a case-insensitive string.Compare, so looking up "abc" or
				// "ABC" reaches the same entry.
				nameIndex = list.ToImmutableDictionary(c => c.Name, new LambdaEqualityComparer<string>((l, r) => string.Compare(l, r, true) == 0));
			}
		}

		/// <summary>
		/// Gets the known compressors
		/// </summary>
		/// <value>The compressors.</value>
		public static IImmutableList<CompressorInfo> List { get { return list; } }

		public static IImmutableDictionary<int, CompressorInfo> Index { get { return index; } }
		public static IImmutableDictionary<string, CompressorInfo> NameIndex { get { return nameIndex; } }

		static IEnumerable<CompressorInfo> LoadCompressors(Stream stream) {
			return XDocument.Load(stream).Apply(
				doc => {
					// Matches Compressor elements that are direct children of a data element
					// anywhere in the document.
					return from xNode in doc.XPathSelectElements("//data/Compressor")
						   select new CompressorInfo(
							   int.TryParse(xNode.Attribute("Uid")?.Value, out int val) ? val : throw new Exception("Hello There, General Kenobi"),
							   xNode.Attribute("Name").Value
						   );
				}
			);
		}
	}
}
