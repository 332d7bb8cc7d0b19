namespace Ixnemex.LFC202.Mapping
{
    // using Ixnemex.Core.Extensions;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Device;
    // using Ixnemex.Device.Language;

    /// <summary>
    /// This file contains custom methods that can be used when mapping a device.
    /// 
    /// In regular cases, the method marked with the attribute RegisterMapping will handle
    /// the mapping, and it is not necessary to make edits in this file.
    /// 
    /// </summary>
    // (identity declared once, on the half with the constructor) [Ixnemex.Mapping.Mapping.MappingLibraryIdentity("9258fe48c28f19e343e2fa031d384e37055adc68", CodeGenTime.LeLoc, new string[] { 
//        "SOLDETIX", 
//        "BEST"})]
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// RegisterMapping ties the register name FaultLog5.AlarmCode to this method with the
        /// AllInOneMap flag. The two dependency attributes declare the helper it calls and the
        /// parameter value it reads. The helper name and the key written here match the ones used
        /// in the body, so an edit to one needs the same edit to the other.
        /// </summary>
        [RegisterMapping("FaultLog5.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog5AlarmCode2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog5.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog5.AlarmCode")));
        }

        /// <summary>
        /// FaultCount of slot 5 follows the same pattern; its key is again the register name with
        /// the "_USER." prefix in front.
        /// </summary>
        [RegisterMapping("FaultLog5.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog5FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog5.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog5.FaultCount")));
        }

        /// <summary>
        /// Date is read as a number through the numeric helper. The code does no date conversion of
        /// its own: the value and its display format go to the helper unchanged.
        /// </summary>
        [RegisterMapping("FaultLog5.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog5Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog5.Date"), this.Parameter.DisplayFormat("_USER.FaultLog5.Date")));
        }

        /// <summary>
        /// Time is mapped the same way as Date, as a separate numeric register with its own key.
        /// </summary>
        [RegisterMapping("FaultLog5.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog5Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog5.Time"), this.Parameter.DisplayFormat("_USER.FaultLog5.Time")));
        }

        /// <summary>
        /// MilliSec completes the five fields of slot 5. Date, Time and MilliSec are separate
        /// registers, each read on its own call, so nothing here joins them into one timestamp.
        /// </summary>
        [RegisterMapping("FaultLog5.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog5MilliSec2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog5.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog5.MilliSec")));
        }

        /// <summary>
        /// Slot 6 starts here and repeats slot 5's five fields with "FaultLog6" in every register
        /// name and key. Keeping the slots aligned means repeating any field change in each slot
        /// from 5 to 10.
        /// </summary>
        [RegisterMapping("FaultLog6.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog6AlarmCode2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog6.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog6.AlarmCode")));
        }

        [RegisterMapping("FaultLog6.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog6FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog6.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog6.FaultCount")));
        }

        [RegisterMapping("FaultLog6.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog6Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog6.Date"), this.Parameter.DisplayFormat("_USER.FaultLog6.Date")));
        }

        [RegisterMapping("FaultLog6.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog6Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog6.Time"), this.Parameter.DisplayFormat("_USER.FaultLog6.Time")));
        }

        /// <summary>
        /// The last field of slot 6 uses the same key in the attribute and in both parameter calls.
        /// </summary>
        [RegisterMapping("FaultLog6.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog6MilliSec2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog6.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog6.MilliSec")));
        }

        /// <summary>
        /// Slot 7 uses the same five fields in the same order: AlarmCode, FaultCount, Date, Time
        /// and MilliSec.
        /// </summary>
        [RegisterMapping("FaultLog7.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog7AlarmCode2()
        {
            // If the key string here is mistyped, Get and DisplayFormat look up a parameter other
            // than the one the dependency attribute declares. The two lookups would then no longer
            // match the declaration above.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog7.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog7.AlarmCode")));
        }

        [RegisterMapping("FaultLog7.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog7FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog7.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog7.FaultCount")));
        }

        [RegisterMapping("FaultLog7.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog7Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog7.Date"), this.Parameter.DisplayFormat("_USER.FaultLog7.Date")));
        }

        [RegisterMapping("FaultLog7.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog7Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog7.Time"), this.Parameter.DisplayFormat("_USER.FaultLog7.Time")));
        }

        [RegisterMapping("FaultLog7.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog7MilliSec2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog7.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog7.MilliSec")));
        }

        /// <summary>
        /// Slot 8 begins here; like every slot, it makes five independent calls, one per register.
        /// </summary>
        [RegisterMapping("FaultLog8.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog8AlarmCode2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog8.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog8.AlarmCode")));
        }

        [RegisterMapping("FaultLog8.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog8FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog8.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog8.FaultCount")));
        }

        [RegisterMapping("FaultLog8.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog8Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog8.Date"), this.Parameter.DisplayFormat("_USER.FaultLog8.Date")));
        }

        [RegisterMapping("FaultLog8.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog8Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog8.Time"), this.Parameter.DisplayFormat("_USER.FaultLog8.Time")));
        }

        [RegisterMapping("FaultLog8.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog8MilliSec2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog8.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog8.MilliSec")));
        }

        /// <summary>
        /// Slot 9 repeats the same five-field layout.
        /// </summary>
        [RegisterMapping("FaultLog9.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog9AlarmCode2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog9.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog9.AlarmCode")));
        }

        [RegisterMapping("FaultLog9.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog9FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog9.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog9.FaultCount")));
        }

        [RegisterMapping("FaultLog9.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog9Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog9.Date"), this.Parameter.DisplayFormat("_USER.FaultLog9.Date")));
        }

        [RegisterMapping("FaultLog9.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog9Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog9.Time"), this.Parameter.DisplayFormat("_USER.FaultLog9.Time")));
        }

        [RegisterMapping("FaultLog9.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog9MilliSec2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog9.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog9.MilliSec")));
        }

        /// <summary>
        /// Slot 10 is the last fault log slot mapped here. Its two-digit index appears the same way
        /// in the register name, the key and the method name.
        /// </summary>
        [RegisterMapping("FaultLog10.AlarmCode", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.AlarmCode", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog10AlarmCode2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog10.AlarmCode"), this.Parameter.DisplayFormat("_USER.FaultLog10.AlarmCode")));
        }

        [RegisterMapping("FaultLog10.FaultCount", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.FaultCount", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog10FaultCount2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog10.FaultCount"), this.Parameter.DisplayFormat("_USER.FaultLog10.FaultCount")));
        }

        [RegisterMapping("FaultLog10.Date", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.Date", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog10Date2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog10.Date"), this.Parameter.DisplayFormat("_USER.FaultLog10.Date")));
        }

        [RegisterMapping("FaultLog10.Time", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.Time", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog10Time2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog10.Time"), this.Parameter.DisplayFormat("_USER.FaultLog10.Time")));
        }

        [RegisterMapping("FaultLog10.MilliSec", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.MilliSec", Core.Mapping.ItemProperty.Value)]
        public double MapFaultLog10MilliSec2()
        {
            // This ends the fault log fields: six slots with five numeric registers each, thirty
            // methods in all.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FaultLog10.MilliSec"), this.Parameter.DisplayFormat("_USER.FaultLog10.MilliSec")));
        }

        [RegisterMapping("ModbusDiag.PcksRecvd", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksRecvd", Core.Mapping.ItemProperty.Value)]
        public double MapModbusDiagPcksRecvd2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ModbusDiag.PcksRecvd"), this.Parameter.DisplayFormat("_USER.ModbusDiag.PcksRecvd")));
        }

        /// <summary>
        /// PcksRecvdMe is a separate register from PcksRecvd, with its own key, and is mapped on
        /// its own.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksRecvdMe", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksRecvdMe", Core.Mapping.ItemProperty.Value)]
        public double MapModbusDiagPcksRecvdMe2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ModbusDiag.PcksRecvdMe"), this.Parameter.DisplayFormat("_USER.ModbusDiag.PcksRecvdMe")));
        }

        [RegisterMapping("ModbusDiag.PcksSent", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksSent", Core.Mapping.ItemProperty.Value)]
        public double MapModbusDiagPcksSent2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ModbusDiag.PcksSent"), this.Parameter.DisplayFormat("_USER.ModbusDiag.PcksSent")));
        }

        /// <summary>
        /// ChecksumErrs and ExceptSent continue the counter group with the same numeric pattern.
        /// </summary>
        [RegisterMapping("ModbusDiag.ChecksumErrs", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.ChecksumErrs", Core.Mapping.ItemProperty.Value)]
        public double MapModbusDiagChecksumErrs2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ModbusDiag.ChecksumErrs"), this.Parameter.DisplayFormat("_USER.ModbusDiag.ChecksumErrs")));
        }

        [RegisterMapping("ModbusDiag.ExceptSent", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.ExceptSent", Core.Mapping.ItemProperty.Value)]
        public double MapModbusDiagExceptSent2()
        {
            // This is the last of the five Modbus diagnostic counters.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ModbusDiag.ExceptSent"), this.Parameter.DisplayFormat("_USER.ModbusDiag.ExceptSent")));
        }

        /// <summary>
        /// CompName is a text register, so its dependency names MapRegisterValueTextDirect instead
        /// of the numeric helper, and the method returns a string.
        /// </summary>
        [RegisterMapping("CompInfo.CompName", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.CompName", Core.Mapping.ItemProperty.Value)]
        public string MapCompInfoCompName2()
        {
            // GetAsString reads the value as text and no display format is looked up, so this path
            // makes one parameter call where the numeric path makes two. ToStr converts the
            // helper's result into the returned string.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.CompName")));
        }

        /// <summary>
        /// Product_SN keeps its underscore in the register name and the key, while the method name
        /// spells it ProductSn. Only the strings take part in the lookup.
        /// </summary>
        [RegisterMapping("CompInfo.Product_SN", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.Product_SN", Core.Mapping.ItemProperty.Value)]
        public string MapCompInfoProductSn2()
        {
            // This uses the same text path as CompName: GetAsString, then the text helper, then
            // ToStr.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.Product_SN")));
        }

        [RegisterMapping("CompInfo.MotorID", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompInfo.MotorID", Core.Mapping.ItemProperty.Value)]
        public double MapCompInfoMotorId2()
        {
            // Changing this register to text would mean changing the helper dependency, the
            // parameter call, the conversion and the return type together, as the CompName method
            // shows.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CompInfo.MotorID"), this.Parameter.DisplayFormat("_USER.CompInfo.MotorID")));
        }

        /// <summary>
        /// FCtype is the only text register of the VerInfoSW group and is mapped through
        /// GetAsString and the text helper.
        /// </summary>
        [RegisterMapping("VerInfoSW.FCtype", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.FCtype", Core.Mapping.ItemProperty.Value)]
        public string MapVerInfoSwFctype()
        {
            // As with the other text registers, the value goes from GetAsString to
            // MapRegisterValueTextDirect, and ToStr gives the string that is returned.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VerInfoSW.FCtype")));
        }

        /// <summary>
        /// SW_Version is read as a numeric register, so its value and display format both come from
        /// the key "_USER.VerInfoSW.SW_Version".
        /// </summary>
        [RegisterMapping("VerInfoSW.SW_Version", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.SW_Version", Core.Mapping.ItemProperty.Value)]
        public double MapVerInfoSwVersion2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VerInfoSW.SW_Version"), this.Parameter.DisplayFormat("_USER.VerInfoSW.SW_Version")));
        }

        /// <summary>
        /// SW_BuildNo is the last register in this group and uses the numeric path.
        /// </summary>
        [RegisterMapping("VerInfoSW.SW_BuildNo", MappingAttrFlags.AllInOneMap)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.SW_BuildNo", Core.Mapping.ItemProperty.Value)]
        public double MapVerInfoSwBuildNo2()
        {
            // Of the forty-one methods here, thirty-eight use the numeric path and three use the
            // text path; all of them read their key only from the "_USER." parameter set.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VerInfoSW.SW_BuildNo"), this.Parameter.DisplayFormat("_USER.VerInfoSW.SW_BuildNo")));
        }
    }
}
