using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Models;
using Ixnemex.Device;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
namespace Ixnemex.ZALMEFEN.LHV5E7E 
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
		/// <summary>
		/// Each path is the register name with "_USER." in front. Here "_USER.Program.D6Period4"
		/// maps to register "Program.D6Period4". That same string also appears in
		/// MappingRegisterDependency and in the Register.Get call, so a rename has to touch all
		/// three places.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D6Period4", ItemProperty.Value)]
		public double ReadD6Period4Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period4")));
		}
		/// <summary>
		/// The item-property list names Min, Max, Default, Unit, Decimals, Text and Enabled, but
		/// not Value. Value is declared instead through MappingRegisterDependency, which ties it to
		/// the register read below.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D6Start4", ItemProperty.Value)]
		public double ReadD6Start4Value()
		{
			// This is the same chain as ReadD6Period4Value with only the register name changed. A
			// change to MapParameterValueNumericDirect therefore reaches every method in this
			// class at once.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start4")));
		}
		/// <summary>
		/// These attributes are in a different order than on the methods above. C# attaches all of
		/// them to the method whatever their order, so the varying order across this class carries
		/// no meaning.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Program.D7Period1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Program.D7Period1", ItemProperty.Value)]
		public double ReadD7Period1Value()
		{
			// Register "Program.D7Period1" must match the name in MappingRegisterDependency above,
			// or the declared dependency and the register actually read would differ.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period1")));
		}
		/// <summary>
		/// The D7 registers come as Period and Start pairs numbered 1 to 4, while only pair 4 of D6
		/// is mapped here. All ten schedule methods follow the same three-attribute pattern.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Program.D7Start1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Program.D7Start1", ItemProperty.Value)]
		public double ReadD7Start1Value()
		{
			// For example, a call reads "Program.D7Start1", maps it, and returns it as a double.
			// No range check or default is applied in this method itself.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start1")));
		}
		/// <summary>
		/// ReadOnly is set on every mapping in this class, and each method only reads through
		/// Register.Get.
		/// </summary>
		[MappingRegisterDependency("Program.D7Period2", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D7Period2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadD7Period2Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period2")));
		}
		/// <summary>
		/// The third ParameterMapping argument is null here, as it is on every method in this
		/// class.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Start2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D7Start2", ItemProperty.Value)]
		public double ReadD7Start2Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start2")));
		}
		/// <summary>
		/// Pair 3 of D7 follows the same naming: the path "_USER.Program.D7Period3" pairs with
		/// register "Program.D7Period3".
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Program.D7Period3", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Program.D7Period3", ItemProperty.Value)]
		public double ReadD7Period3Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period3")));
		}
		/// <summary>
		/// Start3 completes D7 pair 3. Its register string appears twice: once in the attribute and
		/// once in the Register.Get call.
		/// </summary>
		[MappingRegisterDependency("Program.D7Start3", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D7Start3", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadD7Start3Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start3")));
		}
		/// <summary>
		/// The Period of the last D7 pair uses the same helper dependency as the rest. If the
		/// helper were renamed, the string in MappingHelperMethodDependency would need to follow
		/// it.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D7Period4", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D7Period4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		public double ReadD7Period4Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period4")));
		}
		/// <summary>
		/// This is the last of the ten schedule mappings. After it the methods switch from the
		/// "Program." prefix to "Alarm.".
		/// </summary>
		[MappingRegisterDependency("Program.D7Start4", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D7Start4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadD7Start4Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start4")));
		}
		/// <summary>
		/// The Alarm group starts here: four summary registers (Count, CountActive, Level, Reset),
		/// then Code1 to Code14. These method names lack the Read prefix used above, but they are
		/// built exactly the same way.
		/// </summary>
		[MappingRegisterDependency("Alarm.Count", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCountValue()
		{
			// The count is returned as a double, so a caller that needs a whole number must
			// convert it itself.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
		}
		/// <summary>
		/// "_USER.Alarm.CountActive" pairs with register "Alarm.CountActive". Keeping these two
		/// strings in step is what links the published parameter to the register it reads.
		/// </summary>
		[MappingRegisterDependency("Alarm.CountActive", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCountActiveValue()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
		}
		/// <summary>
		/// Level uses the same numeric mapping as the counts. Any unit or decimals it has are
		/// declared as item properties, not applied in this method.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Alarm.Level", ItemProperty.Value)]
		public double AlarmLevelValue()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
		}
		/// <summary>
		/// Despite its name, this mapping is flagged ReadOnly and only reads the "Alarm.Reset"
		/// register; the method writes nothing to it.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Reset", ItemProperty.Value)]
		public double AlarmResetValue()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
		}
		/// <summary>
		/// Code1 to Code14 are fourteen numbered registers, each with its own method. Each number
		/// appears three times per method: in the path, in the register dependency and in
		/// Register.Get.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code1", ItemProperty.Value)]
		public double AlarmCode1Value()
		{
			// The code is returned as a raw number, and this method does no lookup of what it
			// means.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
		}
		[MappingRegisterDependency("Alarm.Code2", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode2Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
		}
		/// <summary>
		/// Code3 keeps the same shape as Code1 and Code2. Only the digit changes in all three
		/// strings.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code3", ItemProperty.Value)]
		public double AlarmCode3Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
		}
		[MappingRegisterDependency("Alarm.Code4", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode4Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
		}
		/// <summary>
		/// Here ParameterMapping comes last among the attributes, which has no effect on how the
		/// method is mapped.
		/// </summary>
		[MappingRegisterDependency("Alarm.Code5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		public double AlarmCode5Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
		}
		[ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code6", ItemProperty.Value)]
		public double AlarmCode6Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
		}
		/// <summary>
		/// Code7 lists its helper dependency first. The set of three attributes is still the same
		/// as on its neighbours.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code7", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.Code7", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		public double AlarmCode7Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code7")));
		}
		[ParameterMapping("_USER.Alarm.Code8", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code8", ItemProperty.Value)]
		public double AlarmCode8Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code8")));
		}
		/// <summary>
		/// "_USER.Alarm.Code9" matches register "Alarm.Code9". A typo in only one of these strings
		/// would split the path from the register it is meant to read.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code9", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Alarm.Code9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode9Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code9")));
		}
		/// <summary>
		/// Code10 is the first two-digit name. The strings are still plain concatenations with no
		/// padding, so "Alarm.Code10" rather than any zero-filled form.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code10", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Alarm.Code10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode10Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code10")));
		}
		[MappingRegisterDependency("Alarm.Code11", ItemProperty.Value)]
		[ParameterMapping("_USER.Alarm.Code11", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode11Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code11")));
		}
		/// <summary>
		/// Code12 follows the same read path: look up the register, map it with the shared helper,
		/// then convert it to a double.
		/// </summary>
		[MappingRegisterDependency("Alarm.Code12", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Alarm.Code12", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		public double AlarmCode12Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code12")));
		}
		[ParameterMapping("_USER.Alarm.Code13", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code13", ItemProperty.Value)]
		public double AlarmCode13Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code13")));
		}
		/// <summary>
		/// Code14 is the last method in the run and in this class.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code14", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Enabled })]
		[MappingRegisterDependency("Alarm.Code14", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double AlarmCode14Value()
		{
			// Like every method here, this one rebuilds its value from the register on each call
			// rather than returning a stored result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code14")));
		}
    }
}
