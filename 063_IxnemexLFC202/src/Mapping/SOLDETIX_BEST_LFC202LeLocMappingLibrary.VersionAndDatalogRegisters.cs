using Ixnemex.Core;
// using Ixnemex.DevicelogDecoder;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.LFC;
using Ixnemex.LFC202;
using Ixnemex.LFC202.Mapping;

namespace Ixnemex.LFC202.Mapping
{
    /// <summary>
    /// Mapping library for LFC system.
    /// </summary>
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202.Mapping.LFC202MappingLibrary
    {
        #region Mapping Methods

        /// <summary>
        /// Mapping method for register "VerInfoSW.SW_BuildType". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VerInfoSW.SW_BuildType", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.VerInfoSW.SW_BuildType", Core.Mapping.ItemProperty.Value)]
        public double MapSwBuildType()
        {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.SW_BuildType"),Parameter.DisplayFormat("_USER.VerInfoSW.SW_BuildType")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoSW.HwID". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.HwID", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoSW.HwID", MappingAttrFlags.APP)]
        public double MapHwId()
        {
			// The register path in RegisterMapping is the parameter path without the "_USER."
			// prefix; keep both in step when renaming, since this method reads only the prefixed
			// name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.HwID"),Parameter.DisplayFormat("_USER.VerInfoSW.HwID")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoSW.PowerID". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VerInfoSW.PowerID", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.VerInfoSW.PowerID", Core.Mapping.ItemProperty.Value)]
        public double MapPowerId()
        {
			// Display format is passed along with the value so the helper can apply it; dropping
			// the second argument would change how the number is formatted for display.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.PowerID"),Parameter.DisplayFormat("_USER.VerInfoSW.PowerID")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.Product". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoFile.Product", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.VerInfoFile.Product", Core.Mapping.ItemProperty.Value)]
        public string MapProductName()
        {
			// Text pattern shared by every string-returning mapper: the value is read with
			// GetAsString and passed through MapRegisterValueTextDirect, then ToStr. No display
			// format is passed, unlike the numeric mappers.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.Product")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.Motor". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoFile.Motor", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoFile.Motor", MappingAttrFlags.APP)]
        public string MapMotor2()
        {
			// Method name carries a "2" suffix while the register is "VerInfoFile.Motor"; the
			// register binding comes from the attribute, not the method name.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.Motor")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.MotorB". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoFile.MotorB", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoFile.MotorB", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapMotorB()
        {
			// Same text pattern as MapMotor2, reading the separate "_USER.VerInfoFile.MotorB"
			// parameter.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.MotorB")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.FcFunctions". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoFile.FcFunctions", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoFile.FcFunctions", MappingAttrFlags.APP)]
        public string MapFcFunctions()
        {
			// Attribute order differs between methods in this class; each method carries the same
			// three attributes regardless of order.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.FcFunctions")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.PowerUnit". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [RegisterMapping("VerInfoFile.PowerUnit", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoFile.PowerUnit", Core.Mapping.ItemProperty.Value)]
        public string MapPowerUnit()
        {
			// Reads "_USER.VerInfoFile.PowerUnit"; its "B" counterpart is mapped separately by
			// MapPowerUnitB.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PowerUnit")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.PowerUnitB". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoFile.PowerUnitB", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.VerInfoFile.PowerUnitB", Core.Mapping.ItemProperty.Value)]
        public string MapPowerUnitB()
        {
			// Same text pattern as MapPowerUnit, reading "_USER.VerInfoFile.PowerUnitB".
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PowerUnitB")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.CB". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoFile.CB", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoFile.CB", MappingAttrFlags.APP)]
        public string MapCb()
        {
			// The register name "CB" is used as it stands in the attribute and the parameter path.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.CB")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoFile.PB". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoFile.PB", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoFile.PB", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapPb()
        {
			// The register name "PB" is used as it stands in the attribute and the parameter path.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PB")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoHW.LFC_PN". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.VerInfoHW.LFC_PN", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoHW.LFC_PN", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapLfcPartNumber()
        {
			// Part number is mapped as text, so any formatting in the stored value is passed
			// through by the text helper rather than parsed as a number.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.LFC_PN")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoHW.LFC_SN". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoHW.LFC_SN", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.APP)]
        public string MapLfcSerialNumber()
        {
			// Serial number is mapped as text, so leading zeros or letters in it are not lost to
			// numeric conversion.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.LFC_SN")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoHW.PIB_SN". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoHW.PIB_SN", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoHW.PIB_SN", MappingAttrFlags.APP)]
        public string MapPibSerialNumber()
        {
			// Same text pattern, reading "_USER.VerInfoHW.PIB_SN".
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.PIB_SN")));
        }

        /// <summary>
        /// Mapping method for register "VerInfoHW.PIB_PN". This mapping method will always return a text representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoHW.PIB_PN", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("VerInfoHW.PIB_PN", MappingAttrFlags.APP)]
        public string MapPibPartNumber()
        {
			// Same text pattern, reading "_USER.VerInfoHW.PIB_PN"; the PN and SN mappers for PIB
			// appear in reverse order to those for LFC.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.PIB_PN")));
        }

        /// <summary>
        /// Mapping method for register "HW_Intrn.DcP24V0_CB". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.HW_Intrn.DcP24V0_CB", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("HW_Intrn.DcP24V0_CB", MappingAttrFlags.APP)]
        public double MapDcP24V0Cb2()
        {
			// Supply voltage is mapped numerically with the parameter's own display format; the
			// method name carries a "2" suffix independent of the register name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Intrn.DcP24V0_CB"),Parameter.DisplayFormat("_USER.HW_Intrn.DcP24V0_CB")));
        }

        /// <summary>
        /// Mapping method for register "HW_Intrn.FanControl". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.HW_Intrn.FanControl", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("HW_Intrn.FanControl", MappingAttrFlags.APP)]
        public double MapFanControl2()
        {
			// Fan control is returned as a double like every numeric mapper here, whatever the
			// register's underlying type.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Intrn.FanControl"),Parameter.DisplayFormat("_USER.HW_Intrn.FanControl")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.DroppedCnt1". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt1", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("DatalogIntrn.DroppedCnt1", MappingAttrFlags.APP)]
        public double MapDroppedCount1()
        {
			// Counter returned as a double; integer counts convert exactly as long as they stay
			// within the range a double holds without rounding.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt1"),Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt1")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.DroppedCnt2". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.DroppedCnt2", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt2", Core.Mapping.ItemProperty.Value)]
        public double MapDroppedCount2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.DroppedCnt2".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt2"),Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt2")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.DroppedCnt3". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt3", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("DatalogIntrn.DroppedCnt3", MappingAttrFlags.APP)]
        public double MapDroppedCount3()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.DroppedCnt3".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt3"),Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt3")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.FlashBusyCnt". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.FlashBusyCnt", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("DatalogIntrn.FlashBusyCnt", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFlashBusyCount()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.FlashBusyCnt".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.FlashBusyCnt"),Parameter.DisplayFormat("_USER.DatalogIntrn.FlashBusyCnt")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_Tail". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.A_Tail", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.A_Tail", Core.Mapping.ItemProperty.Value)]
        public double MapATail2()
        {
			// Registers prefixed "A_" and "B_" are mapped one-to-one by parallel methods; changing
			// one side usually needs the matching change on the other.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_Tail"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_Tail")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_NxtErase". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.A_NxtErase", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtErase", Core.Mapping.ItemProperty.Value)]
        public double MapANextErase()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.A_NxtErase".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtErase"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtErase")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_NxtObs". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtObs", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.A_NxtObs", MappingAttrFlags.APP)]
        public double MapANextObs()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.A_NxtObs".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtObs"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtObs")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_HighObs". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.A_HighObs", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_HighObs", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAHighObs2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.A_HighObs".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_HighObs"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_HighObs")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_NxtCompact". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtCompact", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.A_NxtCompact", MappingAttrFlags.APP)]
        public double MapANextCompact()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.A_NxtCompact".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtCompact"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtCompact")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.A_Head". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.A_Head", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.A_Head", Core.Mapping.ItemProperty.Value)]
        public double MapAHead2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.A_Head".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_Head"),Parameter.DisplayFormat("_USER.DatalogIntrn.A_Head")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_Tail". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.B_Tail", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.B_Tail", MappingAttrFlags.APP)]
        public double MapBTail2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.B_Tail".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_Tail"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_Tail")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_HeadB". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.B_HeadB", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_HeadB", Core.Mapping.ItemProperty.Value)]
        public double MapBHeadB2()
        {
			// The register is named "B_HeadB" and has no "A_" counterpart in this class; it is
			// distinct from "B_Head" mapped by MapBHead.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_HeadB"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_HeadB")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_NxtErase". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.B_NxtErase", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtErase", Core.Mapping.ItemProperty.Value)]
        public double MapBNextErase()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.B_NxtErase".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtErase"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtErase")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_NxtObs". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.B_NxtObs", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtObs", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapBNextObs()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.B_NxtObs".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtObs"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtObs")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_HighObs". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.B_HighObs", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("DatalogIntrn.B_HighObs", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapBHighObs()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.B_HighObs"; unlike its "A_"
			// counterpart, this method name has no "2" suffix.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_HighObs"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_HighObs")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_NxtCompact". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.B_NxtCompact", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtCompact", Core.Mapping.ItemProperty.Value)]
        public double MapBNextCompact()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.B_NxtCompact".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtCompact"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtCompact")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.B_Head". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.B_Head", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.B_Head", Core.Mapping.ItemProperty.Value)]
        public double MapBHead()
        {
			// Reads "B_Head", not "B_HeadB"; the two names differ only by the trailing letter, so
			// check both when editing either.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_Head"),Parameter.DisplayFormat("_USER.DatalogIntrn.B_Head")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Size". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.StOp_Size", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Size", Core.Mapping.ItemProperty.Value)]
        public double MapStOpSize2()
        {
			// The "StOp_" registers are each mapped independently; none is derived from another
			// here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Size"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Size")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Offset". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [RegisterMapping("DatalogIntrn.StOp_Offset", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Offset", Core.Mapping.ItemProperty.Value)]
        public double MapStOpOffset2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.StOp_Offset".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Offset"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Offset")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Action". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.StOp_Action", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Action", Core.Mapping.ItemProperty.Value)]
        public double MapStOpAction2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.StOp_Action"; returned as a double
			// even if the register holds a code.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Action"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Action")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Addr". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Addr", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.StOp_Addr", MappingAttrFlags.APP)]
        public double MapStOpAddr2()
        {
			// An address held in a double stays exact only up to 2^53; larger values would lose
			// their low bits in the conversion.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Addr"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Addr")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Count". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DatalogIntrn.StOp_Count", MappingAttrFlags.APP)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Count", Core.Mapping.ItemProperty.Value)]
        public double MapStOpCount2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.StOp_Count".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Count"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Count")));
        }

        /// <summary>
        /// Mapping method for register "DatalogIntrn.StOp_Abs". This mapping method will always return a numeric (double) representation of a parameter.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Abs", Core.Mapping.ItemProperty.Value)]
        [RegisterMapping("DatalogIntrn.StOp_Abs", MappingAttrFlags.APP)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapStOpAbs2()
        {
			// Same numeric pattern, reading "_USER.DatalogIntrn.StOp_Abs".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Abs"),Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Abs")));
        }
        #endregion
    }
}
