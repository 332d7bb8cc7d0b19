using System;
using System.Collections.Immutable;
using System.IO;

namespace Ixnemex.Datalog.Core
{
	/// <summary>
	/// Only the constructor's two values are fixed; timestamp column, validator and developer-event
	/// flag stay null or false until set, and the interface exposes them read-only.
	/// </summary>
	public class DevicelogConfig : IDevicelogConfig
	{
		/// <summary>
		/// CustomFunctions to be used in queries (as used by MLAT).
		/// These custom functions each have a Datalog function name and a .NET Func.
		/// </summary>
		private readonly ImmutableDictionary<string, Func<ulong, string>> customFunctions;

		/// <summary>
		/// Stream with the Datalog source.
		/// </summary>
		private readonly Stream devicelogDefinition;

		private string timestampColumnName;
		private ValueValidator valueValidator;
		private bool includeDeveloperEvents;

		/// <summary>
		/// Neither argument is checked or copied, so a null dictionary or stream is stored as
		/// given, and whoever reads the stream afterwards moves its position.
		/// </summary>
		public DevicelogConfig(ImmutableDictionary<string, Func<ulong, string>> customFunctions, Stream devicelogDefinition)
		{
			this.customFunctions = customFunctions;
			this.devicelogDefinition = devicelogDefinition;
		}

		/// <summary>
		/// CustomFunctions to be used in queries (as used by MLAT).
		/// These custom functions each have a Datalog function name and a .NET Func.
		/// </summary>
		public ImmutableDictionary<string, Func<ulong, string>> CustomFunctions => customFunctions;

		/// <summary>
		/// Stream with the Datalog source.
		/// </summary>
		public Stream DevicelogDefinition => devicelogDefinition;

		/// <summary>
		/// Name of the column with time stamps. All logging packets must contain a field with a time stamp, because
		/// time stamps are used by the Datalog engine to align data sets.
		/// Example: "T".
		/// </summary>
		public string TimestampColumnName
		{
			get => timestampColumnName;
			set => timestampColumnName = value;
		}

		/// <summary>
		/// Log value validation.
		/// See ValueValidation class.
		/// </summary>
		public ValueValidator ValueValidator
		{
			// A null validator is returned as is when none was assigned, so callers must check
			// before calling IsValueValid.
			get => valueValidator;
			set => valueValidator = value;
		}

		/// <summary>
		/// If true, prefix START is included in EventScripts so that these events can make the YaMon log view stand out from the surrounding events.
		/// You should turn this off if you end-users (non developers) will analyze these logs because ANY event name that starts with "START" is highlighted.
		/// </summary>
		public bool IncldeDeveloperEvents
		{
			// The property name is spelled IncldeDeveloperEvents here and on the interface, so
			// both must be renamed together.
			get => includeDeveloperEvents;
			set => includeDeveloperEvents = value;
		}
	}
}
