/*
 * Decorates a data-foundation resource source and adds helpers that build versioned file names and
 * fetch streams by resource kind. CreateFromInternalResource wraps a zipped resource in this
 * assembly; each stream helper passes a kind, optional version and language, and a file name to
 * the inherited GetResource.
 */
using System.IO;
using System.Reflection;
using Ixnemex.DataFoundation;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.LFC202;

public class DataFoundationResource : DataFoundationResourceDecoratorBase
{
    public DataFoundationResource(IDataFoundationResource client)
        : base(client)
    {
    }

	public static DataFoundationResource CreateFromInternalResource()
	{
		return new DataFoundationResource(new DataFoundationZippedResource(typeof(DataFoundationResource).Assembly, Resources.LocalResources.Parts.DataRestore, Resources.LocalResources.Parts.Data));
	}

	/// <summary>
	/// The name is a prefix, then the version text, then the DLL extension;
	/// ReleaseNotesResourceStream builds the same pattern but with the PDF extension.
	/// </summary>
	public string FirmwareFileName(string version) => Resources.LocalResources.Parts.Formats.Programming.ProgramXX + version + Resources.LocalResources.Parts.Extensions.Dll;

	public Stream FirmwareResourceStream(string version)
	{
		return this.GetResource(ResourceIdentifier.Firmware, version, null, FirmwareFileName(version));
	}

	public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
	{
		return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, Resources.LocalResources.Parts.Formats.Programming.ProgramXX + version + Resources.LocalResources.Parts.Extensions.Pdf);
	}

	public Stream DeviceLogResourceStream()
	{
		return this.GetResource(ResourceIdentifier.DevicelogDecoder, Resources.LocalResources.Parts.LFC202_log);
	}

	public Stream LelocResourceStream()
	{
		return this.GetResource(ResourceIdentifier.Parameters, Resources.LocalResources.Parts.LFC202_xml);
	}
}
