using Ixnemex.Core;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.ComponentModel;
using Ixnemex.Core.Mapping;
using Ixnemex.ZALMEFEN.LHV5E7E;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary 
    {

		#region REGION for item 'Bluetooth.Enable'
		/// <summary>
		/// Bluetooth.Enable is the only item outside the Program group. Its parameter name is built
		/// the same way ("Bluetooth.Enable" becomes "_USER.Bluetooth.Enable"), and the method name
		/// keeps the group word, giving MapBluetoothEnable.
		/// </summary>
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value)]
		[ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBluetoothEnable()
		{
			// This literal repeats the name given in MappingRegisterDependency above. The two are
			// written separately, so a rename has to touch both to keep them matching.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
		}
		#endregion // REGION for item 'Bluetooth.Enable'


		#region REGION for item 'Program.BackupData'
		/// <summary>
		/// From here on, method names drop the "Program." group, so Program.BackupData maps through
		/// MapBackupData. The parameter keeps the full "_USER.Program.BackupData".
		/// </summary>
		[MappingRegisterDependency("Program.BackupData", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.BackupData", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBackupData()
		{
			// This method keeps nothing between calls; each call performs a fresh Register.Get
			// lookup.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.BackupData")));
		}
		#endregion // REGION for item 'Program.BackupData'


		#region REGION for item 'Program.P1FanMode'
		/// <summary>
		/// Ten program slots, P1 to P10, follow. Each slot has a FanMode item and then a Setpoint
		/// item, with identical attributes apart from the slot number.
		/// </summary>
		[MappingRegisterDependency("Program.P1FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P1FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP1FanMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P1FanMode")));
		}
		#endregion // REGION for item 'Program.P1FanMode'


		#region REGION for item 'Program.P1Setpoint'
		/// <summary>
		/// Setpoint is mapped exactly like FanMode, with the same helper, the same Writable flag
		/// and the same property list. Only the item name differs.
		/// </summary>
		[MappingRegisterDependency("Program.P1Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P1Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP1Setpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P1Setpoint")));
		}
		#endregion // REGION for item 'Program.P1Setpoint'


		#region REGION for item 'Program.P2FanMode'
		/// <summary>
		/// The null third argument of ParameterMapping is passed the same way on every method in
		/// this file.
		/// </summary>
		[MappingRegisterDependency("Program.P2FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P2FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP2FanMode()
		{
			// The slot digit agrees across the register string "Program.P2FanMode", the parameter
			// string and the method name, as it does for every slot here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P2FanMode")));
		}
		#endregion // REGION for item 'Program.P2FanMode'


		#region REGION for item 'Program.P2Setpoint'
		/// <summary>
		/// The seven ItemProperty values given to ParameterMapping (Minimum, Maximum, Default,
		/// Unit, Decimals, Description, Access) appear in the same order on every method here.
		/// </summary>
		[MappingRegisterDependency("Program.P2Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P2Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP2Setpoint()
		{
			// The method takes no arguments; the register it reads is fixed by this literal.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P2Setpoint")));
		}
		#endregion // REGION for item 'Program.P2Setpoint'


		#region REGION for item 'Program.P3FanMode'
		/// <summary>
		/// Slot 3 begins: "Program.P3FanMode" is the register and "_USER.Program.P3FanMode" is the
		/// parameter.
		/// </summary>
		[MappingRegisterDependency("Program.P3FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P3FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP3FanMode()
		{
			// The method adds no check or fallback of its own, so a missing register is handled
			// only by what Register.Get and the helper do.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P3FanMode")));
		}
		#endregion // REGION for item 'Program.P3FanMode'


		#region REGION for item 'Program.P3Setpoint'
		/// <summary>
		/// MappingHelperMethodDependency names the helper by string, and that string matches the
		/// method actually called in the body below.
		/// </summary>
		[MappingRegisterDependency("Program.P3Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P3Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP3Setpoint()
		{
			// Same trace as slot 1, with "Program.P3Setpoint" as the register name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P3Setpoint")));
		}
		#endregion // REGION for item 'Program.P3Setpoint'


		#region REGION for item 'Program.P4FanMode'
		/// <summary>
		/// Slot 4 FanMode; the attribute block is copied from slot 3 with only the digit changed.
		/// </summary>
		[MappingRegisterDependency("Program.P4FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P4FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP4FanMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P4FanMode")));
		}
		#endregion // REGION for item 'Program.P4FanMode'


		#region REGION for item 'Program.P4Setpoint'
		/// <summary>
		/// Slot 4 Setpoint reads only its own register; it does not combine with the FanMode value
		/// of the same slot.
		/// </summary>
		[MappingRegisterDependency("Program.P4Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P4Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP4Setpoint()
		{
			// The register name, "Program.P4Setpoint", is a literal, so a typo here would not be
			// caught by the compiler.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P4Setpoint")));
		}
		#endregion // REGION for item 'Program.P4Setpoint'


		#region REGION for item 'Program.P5FanMode'
		/// <summary>
		/// Slot 5 FanMode follows the same pairing: the dependency uses the register's Value, and
		/// the parameter carries the "_USER." prefix.
		/// </summary>
		[MappingRegisterDependency("Program.P5FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P5FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP5FanMode()
		{
			// The only part of this body that varies between methods is the string passed to
			// Register.Get.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P5FanMode")));
		}
		#endregion // REGION for item 'Program.P5FanMode'


		#region REGION for item 'Program.P5Setpoint'
		/// <summary>
		/// Slot 5 Setpoint; like every item here, it is marked MappingAttrFlags.Writable.
		/// </summary>
		[MappingRegisterDependency("Program.P5Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P5Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP5Setpoint()
		{
			// The result is returned directly, with no clamping to Minimum or Maximum done in this
			// method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P5Setpoint")));
		}
		#endregion // REGION for item 'Program.P5Setpoint'


		#region REGION for item 'Program.P6FanMode'
		/// <summary>
		/// Slot 6 FanMode; the method name MapP6FanMode drops the group prefix, following the
		/// naming rule that starts at BackupData.
		/// </summary>
		[MappingRegisterDependency("Program.P6FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P6FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP6FanMode()
		{
			// The register is read through Register.Get by name, with no index or slot arithmetic
			// involved.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P6FanMode")));
		}
		#endregion // REGION for item 'Program.P6FanMode'


		#region REGION for item 'Program.P6Setpoint'
		/// <summary>
		/// Slot 6 Setpoint mirrors slot 5 with the digit changed from 5 to 6 in all three names.
		/// </summary>
		[MappingRegisterDependency("Program.P6Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P6Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP6Setpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P6Setpoint")));
		}
		#endregion // REGION for item 'Program.P6Setpoint'


		#region REGION for item 'Program.P7FanMode'
		/// <summary>
		/// Slot 7 FanMode; the helper named in the dependency attribute is the same one used by
		/// every method in this file.
		/// </summary>
		[MappingRegisterDependency("Program.P7FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P7FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP7FanMode()
		{
			// No state is written by this method; it only reads the register and converts the
			// result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P7FanMode")));
		}
		#endregion // REGION for item 'Program.P7FanMode'


		#region REGION for item 'Program.P7Setpoint'
		/// <summary>
		/// Slot 7 Setpoint carries the same seven item properties, in the same order, as the
		/// others.
		/// </summary>
		[MappingRegisterDependency("Program.P7Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P7Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP7Setpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P7Setpoint")));
		}
		#endregion // REGION for item 'Program.P7Setpoint'


		#region REGION for item 'Program.P8FanMode'
		/// <summary>
		/// Slot 8 FanMode; the register "Program.P8FanMode" maps to the parameter
		/// "_USER.Program.P8FanMode".
		/// </summary>
		[MappingRegisterDependency("Program.P8FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P8FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP8FanMode()
		{
			// The register lookup happens on every call, and the result is not stored in a field.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P8FanMode")));
		}
		#endregion // REGION for item 'Program.P8FanMode'


		#region REGION for item 'Program.P8Setpoint'
		/// <summary>
		/// Slot 8 Setpoint; its dependency attribute lists only ItemProperty.Value, as every
		/// dependency here does.
		/// </summary>
		[MappingRegisterDependency("Program.P8Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P8Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP8Setpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P8Setpoint")));
		}
		#endregion // REGION for item 'Program.P8Setpoint'


		#region REGION for item 'Program.P9FanMode'
		/// <summary>
		/// Slot 9 FanMode; the attribute strings and the body literal all use "Program.P9FanMode".
		/// </summary>
		[MappingRegisterDependency("Program.P9FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P9FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP9FanMode()
		{
			// The method does not depend on slot 8 or slot 10, so it can be called in any order
			// relative to them.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P9FanMode")));
		}
		#endregion // REGION for item 'Program.P9FanMode'


		#region REGION for item 'Program.P9Setpoint'
		/// <summary>
		/// Slot 9 Setpoint, writable, with the same property list as the rest.
		/// </summary>
		[MappingRegisterDependency("Program.P9Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P9Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP9Setpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P9Setpoint")));
		}
		#endregion // REGION for item 'Program.P9Setpoint'


		#region REGION for item 'Program.P10FanMode'
		/// <summary>
		/// Slot 10 is the last program slot. Its two-digit number makes the names
		/// "Program.P10FanMode" and MapP10FanMode.
		/// </summary>
		[MappingRegisterDependency("Program.P10FanMode", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P10FanMode", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP10FanMode()
		{
			// The lookup uses the full two-digit name, so "Program.P10FanMode" and
			// "Program.P1FanMode" are separate registers.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P10FanMode")));
		}
		#endregion // REGION for item 'Program.P10FanMode'


		#region REGION for item 'Program.P10Setpoint'
		/// <summary>
		/// Slot 10 Setpoint closes the P1 to P10 run before the D1 items begin.
		/// </summary>
		[MappingRegisterDependency("Program.P10Setpoint", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.P10Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP10Setpoint()
		{
			// The same single-expression path is used, with "Program.P10Setpoint" as the register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P10Setpoint")));
		}
		#endregion // REGION for item 'Program.P10Setpoint'


		#region REGION for item 'Program.D1Period1'
		/// <summary>
		/// The D1 items come next: three numbered pairs in which Period precedes Start, the reverse
		/// of the FanMode-then-Setpoint order of the P slots.
		/// </summary>
		[MappingRegisterDependency("Program.D1Period1", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Period1", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Period1()
		{
			// The Period value is read on its own and is not combined here with the matching Start
			// value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period1")));
		}
		#endregion // REGION for item 'Program.D1Period1'


		#region REGION for item 'Program.D1Start1'
		/// <summary>
		/// D1Start1 pairs with D1Period1 by its trailing digit; the attributes are otherwise
		/// identical.
		/// </summary>
		[MappingRegisterDependency("Program.D1Start1", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Start1", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Start1()
		{
			// The same numeric direct mapping applies; nothing in this method treats the value as
			// a time.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start1")));
		}
		#endregion // REGION for item 'Program.D1Start1'


		#region REGION for item 'Program.D1Period2'
		/// <summary>
		/// Second D1 pair: "Program.D1Period2" maps to "_USER.Program.D1Period2".
		/// </summary>
		[MappingRegisterDependency("Program.D1Period2", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Period2", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Period2()
		{
			// The register string ends in 2, which matches the method name MapD1Period2.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period2")));
		}
		#endregion // REGION for item 'Program.D1Period2'


		#region REGION for item 'Program.D1Start2'
		/// <summary>
		/// D1Start2 follows D1Period2, keeping Period before Start within the pair.
		/// </summary>
		[MappingRegisterDependency("Program.D1Start2", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Start2", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Start2()
		{
			// The method reads only "Program.D1Start2"; it does not compare against the first
			// pair's values.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start2")));
		}
		#endregion // REGION for item 'Program.D1Start2'


		#region REGION for item 'Program.D1Period3'
		/// <summary>
		/// The third and last D1 pair begins with D1Period3.
		/// </summary>
		[MappingRegisterDependency("Program.D1Period3", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Period3", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Period3()
		{
			// The trace is the same as for the other D1 items, with "Program.D1Period3" as the
			// register name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period3")));
		}
		#endregion // REGION for item 'Program.D1Period3'


		#region REGION for item 'Program.D1Start3'
		/// <summary>
		/// D1Start3 is the last item in this file; its attributes match those of every other method
		/// here.
		/// </summary>
		[MappingRegisterDependency("Program.D1Start3", ItemProperty.Value)]
		[ParameterMapping("_USER.Program.D1Start3", MappingAttrFlags.Writable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD1Start3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start3")));
		}
		#endregion // REGION for item 'Program.D1Start3'


    }
}
