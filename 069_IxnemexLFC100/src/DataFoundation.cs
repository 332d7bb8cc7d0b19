using System.IO;
using System.Collections.Generic;

namespace Ixnemex.LFC100
{
	using Ixnemex.Datalog;
	using Ixnemex.Leloc;
	using Ixnemex.Core;
	using Ixnemex.Mapping;

	// using Configurations;
	// using LFC100.Interpretation.Configuration;
	// using LFC100.Interpretation;

	/// <summary>
	/// Data foundation for the LFC100
	/// </summary>
	public static	partial	class		DataFoundation
	{

		/// <summary>
		/// Reference to the Product
		/// </summary>
		private	const	string		dProduct=		"LFC100";

		/// <summary>
		/// Resource name for device log
		/// </summary>
		private	const	string		dDeviceLogResource = "Devicelog.xml";


		#region EmbeddedResource

		/// <summary>
		/// Access embedded Leloc resource file as a stream
		/// </summary>
		/// <returns></returns>
		public	static	Stream		LelocResourceStream()
		{
			// dLelocResource is declared in another part of this partial class.
			return	DataFoundation.EmbeddedResource(DataFoundation.dLelocResource);
		}

		/// <summary>
		/// Access embedded DeviceLog resource file as a stream
		/// </summary>
		/// <returns></returns>
		public	static	Stream		DeviceLogResourceStream()
		{
			// A null return means no resource name matched dDeviceLogResource exactly.
			return	DataFoundation.EmbeddedResource(DataFoundation.dDeviceLogResource);
		}

		/// <summary>
		/// List embedded resource names, helpfull when resource is missing
		/// </summary>
		/// <returns></returns>
		public	static	IEnumerable<string>		EmbeddedResourceNames()
		{
			// Lists the exact manifest names of this assembly, to compare against a name that gave
			// a null stream.
			return	System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames();
		}

		/// <summary>
		/// Access embedded resource file as a stream
		/// </summary>
		/// <param name="resourceName"></param>
		/// <returns></returns>
		public	static	Stream		EmbeddedResource(string resourceName)
		{
			// GetManifestResourceStream returns null when no resource has this exact,
			// case-sensitive manifest name, so callers must check for null. Manifest names usually
			// carry the default namespace and folder as a prefix.
			Stream	lStream=	System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
			return	(lStream);
		}

		#endregion // EmbeddedResource
	}
} // Ixnemex.LFC100
