using System;
using System.Collections.Immutable;
using System.IO;

namespace Ixnemex.Datalog.Core
{
	/// <summary>
	/// Every member is read-only here, so consumers cannot change the settings even though
	/// DevicelogConfig has setters.
	/// </summary>
	public interface IDevicelogConfig
    { 
	    /// <summary>
	    /// CustomFunctions to be used in queries (as used by MLAT).
	    /// These custom functions each have a Datalog function name and a .NET Func.
	    /// </summary>
	    ImmutableDictionary<string, Func<ulong, string>> CustomFunctions { get; }

	    /// <summary>
	    /// Stream with the Datalog source.
	    /// See schema example in file MEDM085118_log_software_structure_1.1.2.pdf.
	    /// </summary>
	    Stream DevicelogDefinition { get; }


	    /// <summary>
	    /// Name of the column with time stamps. All logging packets must contain a field with a time stamp, because
	    /// time stamps are used by the Datalog engine to align data sets.
	    /// Example: "T".
	    /// </summary>
	    string TimestampColumnName { get; }

	    /// <summary>
	    /// Log value validation.
	    /// See ValueValidation class.
	    /// </summary>
	    ValueValidator ValueValidator { get; }

	    /// <summary>
	    /// If true, prefix START is included in EventScripts so that these events can make the YaMon log view stand out from the surrounding events.
	    /// You should turn this off if you end-users (non developers) will analyze these logs because ANY event name that starts with "START" is highlighted.
	    /// </summary>
	    bool IncldeDeveloperEvents { get; }
	}
}
