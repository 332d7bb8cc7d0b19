using System.Resources;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.LeLoc;
// using Ixnemex.Core.Mapping.LeLoc.Helper;
// using Ixnemex.Core.Registers;
// using Ixnemex.LFC.Mapping.Base;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.LeLoc;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Registers;
namespace Ixnemex.LFC202.Mapping
{
	public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
	{
		/// <summary>
		/// The attribute ties three names to one value: the parameter it fills, the register it
		/// reads as ItemProperty.DeviceValue, and the helper named in
		/// MappingHelperMethodDependency. Every method in this class follows the same pattern, so a
		/// rename must change the attribute strings and the body string together, or the declared
		/// dependency and the actual read drift apart.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.Product", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.Product", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFileProduct()
		{
			// Register.GetAsString is used here rather than Register.Get, matching the text helper
			// named in the attribute. ToStr then turns the helper's result into the string this
			// method returns.
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.Product"))));
		}
		
		/// <summary>
		/// Flags and the ItemProperty list are the same as for the Product entry. Only the
		/// parameter and register names differ.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.Motor", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.Motor", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFileMotor()
		{
			// The key "VerInfoFile.Motor" must stay equal to the one in MappingRegisterDependency
			// above, since that attribute is the only declaration of which register this method
			// depends on.
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.Motor"))));
		}
		
		/// <summary>
		/// MotorB is a register of its own with its own parameter. This method and
		/// MapVerInfoFileMotor do not read each other's register.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.MotorB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.MotorB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFileMotorB()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.MotorB"))));
		}
		
		/// <summary>
		/// FcFunctions follows the same text path as the other VerInfoFile entries.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.FcFunctions", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.FcFunctions", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFileFcFunctions()
		{
			// No check or default value is applied here. Whatever the helper returns for the
			// register text is handed straight to ToStr.
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.FcFunctions"))));
		}
		
		/// <summary>
		/// PowerUnit and PowerUnitB below are separate registers, each mapped to a separate
		/// parameter.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.PowerUnit", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.PowerUnit", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFilePowerUnit()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.PowerUnit"))));
		}
		
		[ParameterMapping("_USER.VerInfoFile.PowerUnitB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.PowerUnitB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFilePowerUnitB()
		{
			// The body differs from MapVerInfoFilePowerUnit only in the register key, so a typo in
			// the "B" suffix would silently read the other register.
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.PowerUnitB"))));
		}
		
		/// <summary>
		/// This is a text entry under VerInfoFile. It shares the "CB" suffix with
		/// HW_Intrn.DcP24V0_CB further down, but it goes through the string path, not the numeric
		/// one.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.CB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.CB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFileCB()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.CB"))));
		}
		
		/// <summary>
		/// PB is the last VerInfoFile entry, mapped the same way as CB.
		/// </summary>
		[ParameterMapping("_USER.VerInfoFile.PB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoFile.PB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoFilePB()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoFile.PB"))));
		}
		
		/// <summary>
		/// The VerInfoHW entries start here. Method names recase the group and key (Hw, Lfc, Pn),
		/// while the attribute and body strings keep the register's exact spelling. Only those
		/// strings decide which register is read.
		/// </summary>
		[ParameterMapping("_USER.VerInfoHW.LFC_PN", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoHW.LFC_PN", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoHwLfcPn()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.LFC_PN"))));
		}
		
		/// <summary>
		/// The parameter name is "_USER." followed by the register string unchanged, as for every
		/// other entry.
		/// </summary>
		[ParameterMapping("_USER.VerInfoHW.LFC_SN", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoHwLfcSn()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.LFC_SN"))));
		}
		
		/// <summary>
		/// PIB_SN is declared before PIB_PN. Each method reads only its own register, so their
		/// order in the class does not change what any of them returns.
		/// </summary>
		[ParameterMapping("_USER.VerInfoHW.PIB_SN", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoHW.PIB_SN", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoHwPibSn()
		{
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.PIB_SN"))));
		}
		
		[ParameterMapping("_USER.VerInfoHW.PIB_PN", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("VerInfoHW.PIB_PN", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapVerInfoHwPibPn()
		{
			// This is the last text entry. Everything after it returns double.
			return (ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.PIB_PN"))));
		}
		
		/// <summary>
		/// This is the first numeric entry. The helper dependency changes to
		/// MapParameterValueNumericDirect and the return type to double, while the flags and
		/// ItemProperty list stay the same as for the text entries.
		/// </summary>
		[ParameterMapping("_USER.HW_Intrn.DcP24V0_CB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("HW_Intrn.DcP24V0_CB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDcP24V0Cb()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("HW_Intrn.DcP24V0_CB"))));
		}
		
		/// <summary>
		/// FanControl is also under HW_Intrn and uses the numeric path.
		/// </summary>
		[ParameterMapping("_USER.HW_Intrn.FanControl", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("HW_Intrn.FanControl", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFanControl()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("HW_Intrn.FanControl"))));
		}
		
		/// <summary>
		/// DroppedCnt1, DroppedCnt2 and DroppedCnt3 are three independent registers, each with its
		/// own parameter. They are not summed or compared anywhere in this class.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.DroppedCnt1", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.DroppedCnt1", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDroppedCnt1()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.DroppedCnt1"))));
		}
		
		[ParameterMapping("_USER.DatalogIntrn.DroppedCnt2", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.DroppedCnt2", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDroppedCnt2()
		{
			// Only the trailing digit in the key distinguishes this body from the other two
			// counter methods.
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.DroppedCnt2"))));
		}
		
		[ParameterMapping("_USER.DatalogIntrn.DroppedCnt3", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.DroppedCnt3", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDroppedCnt3()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.DroppedCnt3"))));
		}
		
		/// <summary>
		/// FlashBusyCnt is mapped the same way as the counters above, with no scaling applied in
		/// this method.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.FlashBusyCnt", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.FlashBusyCnt", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFlashBusyCnt()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.FlashBusyCnt"))));
		}
		
		/// <summary>
		/// The A_ group of DatalogIntrn entries starts here: Tail, NxtErase, NxtObs, HighObs,
		/// NxtCompact and Head. Each is mapped one-to-one, and no relation between them is computed
		/// here.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.A_Tail", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_Tail", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapATail()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_Tail"))));
		}
		
		[ParameterMapping("_USER.DatalogIntrn.A_NxtErase", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_NxtErase", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapANxtErase()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_NxtErase"))));
		}
		
		[ParameterMapping("_USER.DatalogIntrn.A_NxtObs", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_NxtObs", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapANxtObs()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_NxtObs"))));
		}
		
		/// <summary>
		/// HighObs is read directly like the other A_ entries. It is not derived from NxtObs here.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.A_HighObs", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_HighObs", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAHighObs()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_HighObs"))));
		}
		
		[ParameterMapping("_USER.DatalogIntrn.A_NxtCompact", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_NxtCompact", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapANxtCompact()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_NxtCompact"))));
		}
		
		/// <summary>
		/// Head closes the A_ group.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.A_Head", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.A_Head", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAHead()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.A_Head"))));
		}
		
		/// <summary>
		/// The B_ group here has three entries: Tail, HeadB and NxtErase. Adding another means
		/// adding another attributed method with the attribute and body strings kept in step.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.B_Tail", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.B_Tail", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBTail()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_Tail"))));
		}
		
		/// <summary>
		/// Both the register and the parameter are named B_HeadB, and the method keeps that name as
		/// MapBHeadB.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.B_HeadB", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.B_HeadB", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBHeadB()
		{
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_HeadB"))));
		}
		
		/// <summary>
		/// This is the last mapping in the class. It follows the same numeric pattern, with the
		/// register key repeated in the attribute and in the body.
		/// </summary>
		[ParameterMapping("_USER.DatalogIntrn.B_NxtErase", MappingAttrFlags.Virtual, null, ItemProperty.NumericValue, ItemProperty.IdLink, ItemProperty.Lelink, ItemProperty.ConfLink, ItemProperty.WrongValue, ItemProperty.MaxEditValue, ItemProperty.MinEditValue), MappingRegisterDependency("DatalogIntrn.B_NxtErase", ItemProperty.DeviceValue), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBNxtErase()
		{
			// Like every method here, it reads the register at call time and caches nothing, so
			// each call reflects the register's current value.
			return (ToDouble(this.MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_NxtErase"))));
		}
	}
}
