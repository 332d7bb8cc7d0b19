/*
 * Supplies VariPack firmware metadata through a MEF export: a single installable version, a short
 * list of versions that have release notes, and lookup of release-note RTF streams among embedded
 * resources. The lookup prefers a language-specific note and falls back to a neutral one.
 */
using Ixnemex.Best.VariPack.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.VARIPACK;

namespace Localization
{
  [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
  [Export(typeof(IFirmwareInfoExtensionPoint))]
  internal class FirmwareInfoExtension : FirmwareInfoExtensionBase, IFirmwareInfoExtensionPoint
  {
    public FirmwareInfoExtension()
    {
    }

    public string CurrentFirmwareVersion
    {
      get
      {
        return "1_28_0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> ReleaseNoteVersions
    {
      get
      {
        return new System.Collections.Generic.List<string>
          {
          this.CurrentFirmwareVersion,
          "1_27_5",
          "1_27_4",
          "1_27_3"
          };
      }
    }

    public System.Collections.Generic.IEnumerable<string> FirmwareVersions
    {
      get
      {
        return new System.Collections.Generic.List<string>
          {
          this.CurrentFirmwareVersion
          };
      }
    }

    public System.IO.Stream GetReleaseNote(string version, string languageCode)
    {
      // Keeps RTF resource names containing the version with dots turned into underscores, so
      // "1.27.5" and "1_27_5" both match names containing "1_27_5".
      IEnumerable<string> resourceNames = VaripackDataFoundation.EmbeddedResourceNames()
        .Where(c => c.Contains(version.Replace(".", "_"))).Where(c => c.EndsWith(".rtf"));

      // Language-specific pick: for version "1.27.5" and code "de", it looks for a name containing
      // "1_27_5_de.rtf".
      string resource = resourceNames.Where(c => c.Contains($"{version.Replace('.', '_')}_{languageCode}.rtf"))
        .FirstOrDefault();
      System.IO.Stream result = null;

      if (resource != null)
      {
        result = VaripackDataFoundation.EmbeddedResource(resource);
      }
      else
      {
        // Falls back to the note without a language suffix. If that is absent too, null is
        // returned.
        resource = resourceNames.Where(c => c.Contains($"{version.Replace('.', '_')}.rtf")).FirstOrDefault();
        if (resource != null)
        {
          result = VaripackDataFoundation.EmbeddedResource(resource);
        }
      }
      return result;
    }
  }
}
