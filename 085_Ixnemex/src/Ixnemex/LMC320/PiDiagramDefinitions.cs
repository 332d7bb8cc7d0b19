using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Models;

namespace Ixnemex.LMC320
{
	// Names the process diagram (PiDiagramConfiguration) is built from. Each widget, text and
	// notification key carries its own name as its id; images are shown or hidden by the
	// renderer's visibility template, values by its text template.

	/// <summary>
	/// Widget ids and widget templates of the process diagram.
	/// </summary>
	internal static class WidgetIds
	{
		public const string ALARM = "ALARM";
		public const string BATTERY_MODE_POWER = "BATTERY_MODE_POWER";
		public const string INDICATOR_1_A = "INDICATOR_1_A";
		public const string INDICATOR_1_B = "INDICATOR_1_B";
		public const string INDICATOR_2_A = "INDICATOR_2_A";
		public const string INDICATOR_2_B = "INDICATOR_2_B";
		public const string INDICATOR_3_A = "INDICATOR_3_A";
		public const string INDICATOR_3_B = "INDICATOR_3_B";
		public const string INDICATOR_4_A = "INDICATOR_4_A";
		public const string INDICATOR_4_B = "INDICATOR_4_B";
		public const string INDICATOR_5_A = "INDICATOR_5_A";
		public const string INDICATOR_5_B = "INDICATOR_5_B";
		public const string INDICATOR_6_A = "INDICATOR_6_A";
		public const string INDICATOR_6_B = "INDICATOR_6_B";
		public const string INDICATOR_7_A = "INDICATOR_7_A";
		public const string INDICATOR_7_B = "INDICATOR_7_B";
		public const string INDICATOR_8_A = "INDICATOR_8_A";
		public const string INDICATOR_8_B = "INDICATOR_8_B";
		public const string INDICATOR_9_A = "INDICATOR_9_A";
		public const string INDICATOR_9_B = "INDICATOR_9_B";
		public const string INVERTER_BYPASS = "INVERTER_BYPASS";
		public const string INVERTER_POWER = "INVERTER_POWER";
		public const string MAIN_SUPPLY_ARROW = "MAIN_SUPPLY_ARROW";
		public const string MAIN_SUPPLY_TXT = "MAIN_SUPPLY_TXT";
		public const string STATE_LBL_1 = "STATE_LBL_1";
		public const string STATE_LBL_2 = "STATE_LBL_2";
		public const string STATE_LBL_3 = "STATE_LBL_3";
		public const string STATE_LBL_4 = "STATE_LBL_4";
		public const string TYPE_IMAGE = "visibility";
		public const string TYPE_TEXT = "text";
		public const string VALUE_1 = "VALUE_1";
		public const string VALUE_10 = "VALUE_10";
		public const string VALUE_11 = "VALUE_11";
		public const string VALUE_12 = "VALUE_12";
		public const string VALUE_13 = "VALUE_13";
		public const string VALUE_14 = "VALUE_14";
		public const string VALUE_15 = "VALUE_15";
		public const string VALUE_16 = "VALUE_16";
		public const string VALUE_17 = "VALUE_17";
		public const string VALUE_18 = "VALUE_18";
		public const string VALUE_19 = "VALUE_19";
		public const string VALUE_2 = "VALUE_2";
		public const string VALUE_20 = "VALUE_20";
		public const string VALUE_21 = "VALUE_21";
		public const string VALUE_22 = "VALUE_22";
		public const string VALUE_23 = "VALUE_23";
		public const string VALUE_24 = "VALUE_24";
		public const string VALUE_3 = "VALUE_3";
		public const string VALUE_4 = "VALUE_4";
		public const string VALUE_5 = "VALUE_5";
		public const string VALUE_6 = "VALUE_6";
		public const string VALUE_7 = "VALUE_7";
		public const string VALUE_8 = "VALUE_8";
		public const string VALUE_9 = "VALUE_9";
	}

	/// <summary>
	/// Text resource ids of the process diagram.
	/// </summary>
	internal static class TextResourceIds
	{
		public const string S_BATTERY_MODE_POWER_TXT = "S_BATTERY_MODE_POWER_TXT";
		public const string S_INVERTER_BYPASS_TXT = "S_INVERTER_BYPASS_TXT";
		public const string S_INVERTER_POWER_TXT = "S_INVERTER_POWER_TXT";
		public const string S_MAIN_SUPPLY_ARROW = "S_MAIN_SUPPLY_ARROW";
		public const string S_MAIN_SUPPLY_TXT = "S_MAIN_SUPPLY_TXT";
		public const string S_PIDIAGRAM = "S_PIDIAGRAM";
		public const string S_STATE_LBL_1 = "S_STATE_LBL_1";
		public const string S_STATE_LBL_2 = "S_STATE_LBL_2";
		public const string S_STATE_LBL_3 = "S_STATE_LBL_3";
		public const string S_STATE_LBL_4 = "S_STATE_LBL_4";
	}

	/// <summary>
	/// The parameter every indicator of the diagram reads.
	/// </summary>
	internal static class Param
	{
		public const string Status = "Status";
	}

	/// <summary>
	/// Notification keys a widget is refreshed on.
	/// </summary>
	internal static class NotificationKeys
	{
		public const string Key01 = "Key01";
		public const string Key02 = "Key02";
		public const string Key03 = "Key03";
		public const string Key04 = "Key04";
		public const string Key05 = "Key05";
		public const string Key06 = "Key06";
		public const string Key07 = "Key07";
		public const string Key08 = "Key08";
		public const string Key09 = "Key09";
		public const string Key10 = "Key10";
		public const string Key11 = "Key11";
		public const string Key12 = "Key12";
		public const string Key13 = "Key13";
		public const string Key14 = "Key14";
		public const string Key15 = "Key15";
		public const string Key16 = "Key16";
		public const string Key17 = "Key17";
		public const string Key18 = "Key18";
		public const string Key19 = "Key19";
		public const string Key20 = "Key20";
		public const string Key21 = "Key21";
		public const string Key22 = "Key22";
		public const string Key23 = "Key23";
		public const string Key24 = "Key24";
		public const string Key25 = "Key25";
		public const string Key26 = "Key26";
		public const string Key27 = "Key27";
		public const string Key28 = "Key28";
		public const string Key29 = "Key29";
		public const string Key30 = "Key30";
		public const string PollTimeAndStartup = "PollTimeAndStartup";
		public const string PollTimeChangesAndStartup = "PollTimeChangesAndStartup";
	}

	/// <summary>
	/// Id of the diagram device: the base address of the first status byte.
	/// </summary>
	internal static class Byte01
	{
		public const string BaseAddress = "Byte01";
	}

	/// <summary>
	/// Name of the diagram device on the bus.
	/// </summary>
	internal static class Bus
	{
		public const string Device = "Device";
	}

	/// <summary>
	/// Device built from a parameter list, used to resolve the page widgets of the diagram. It
	/// has no alarms of its own.
	/// </summary>
	internal class Device : IDevice
	{
		public Parameter[] Parameters { get; set; }

		public GenericAlarm[] GenericAlarms { get; set; }

		public int InstanceId { get; }

		public string Id { get; }

		public string Name { get; }

		public Device(IEnumerable<Parameter> parameters, int instanceId, string id, string name)
		{
			Parameters = parameters.ToArray();
			GenericAlarms = Array.Empty<GenericAlarm>();
			InstanceId = instanceId;
			Id = id;
			Name = name;
		}
	}
}
