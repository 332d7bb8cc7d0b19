using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Models;
// using Ixnemex.LFC.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
	    #region Mappings

		#region Register mapping alarm codes
        #region FaultLog5AlarmCode

        /// <summary>
        /// Alarm code for the 5:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog5.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog5AlarmCode()
        {
            // Reads the slot 5 alarm code and its display format under the same key. That key
            // appears four times in this method: in MappingParameterDependency, in RegisterMapping
            // without the "_USER." prefix, in Parameter.Get and in Parameter.DisplayFormat.
            // Renaming it means changing all four, or the attributes will describe a different
            // parameter than the one actually read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog5.AlarmCode"),

            					    Parameter.DisplayFormat("_USER.FaultLog5.AlarmCode")));

        }

        #endregion

        #region FaultLog5FaultCount

        /// <summary>
        /// Fault count 5
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog5.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog5FaultCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog5.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog5.FaultCount")));
        }

        #endregion

        #region FaultLog5Date

        /// <summary>
        /// Date 5
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog5.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog5Date()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog5.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog5.Date")));
        }

        #endregion

        #region FaultLog5Time

        /// <summary>
        /// Time 5
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog5.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog5Time()
        {
            // Slot 5 time is mapped as a number on its own. This method does not combine it with
            // FaultLog5Date or FaultLog5MilliSec; each field is read and returned separately.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog5.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog5.Time")));
        }

        #endregion

        #region FaultLog5MilliSec

        /// <summary>
        /// MilliSec 5
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog5.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog5.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog5MilliSec()
        {
            // The millisecond field completes slot 5's five-field group: alarm code, fault count,
            // date, time, millisec. Slots 6 to 10 below repeat that group, changing only the slot
            // digit in every key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog5.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog5.MilliSec")));
        }

        #endregion

        #region FaultLog6AlarmCode

        /// <summary>
        /// Alarm code for the 6:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog6.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog6AlarmCode()
        {
            // Slot 6 starts here and differs from slot 5 only by the digit. For example, key
            // "_USER.FaultLog6.AlarmCode" pairs with register "FaultLog6.AlarmCode".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog6.AlarmCode"),
                                                          Parameter.DisplayFormat("_USER.FaultLog6.AlarmCode")));

        }

        #endregion

        #region FaultLog6FaultCount

        /// <summary>
        /// Fault count 6
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog6.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog6FaultCount()
        {
            // The slot digit in the method name, both attribute strings and both Parameter calls
            // must agree. If a copied block is only partly edited, the method reads one slot while
            // its register name claims another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog6.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog6.FaultCount")));
        }

        #endregion

        #region FaultLog6Date

        /// <summary>
        /// Date 6
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog6.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog6Date()
        {
            // Parameter.Get and Parameter.DisplayFormat look up the same string separately, so
            // both must resolve for the slot 6 date. The format is handed to the helper alongside
            // the value rather than applied here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog6.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog6.Date")));
        }

        #endregion

        #region FaultLog6Time

        /// <summary>
        /// Time 6
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog6.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog6Time()
        {
            // Slot 6 time is identical to FaultLog5Time apart from its key. A change to how times
            // are mapped therefore has to be repeated in each slot's Time method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog6.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog6.Time")));
        }

        #endregion

        #region FaultLog6MilliSec

        /// <summary>
        /// MilliSec 6
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog6.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog6.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog6MilliSec()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog6.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog6.MilliSec")));
        }

        #endregion

        #region FaultLog7AlarmCode

        /// <summary>
        /// Alarm code for the 7:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog7.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog7AlarmCode()
        {
            // Slot 7 alarm code. The method takes no arguments, so the slot it reads is fixed
            // entirely by the key string literal written here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog7.AlarmCode"),
                                                          Parameter.DisplayFormat("_USER.FaultLog7.AlarmCode")));

        }

        #endregion

        #region FaultLog7FaultCount

        /// <summary>
        /// Fault count 7
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog7.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog7FaultCount()
        {
            // Slot 7 fault count is returned as a double. A whole-number value up to 2^53 converts
            // to that type exactly, so no precision is lost for integer counts in that range.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog7.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog7.FaultCount")));
        }

        #endregion

        #region FaultLog7Date

        /// <summary>
        /// Date 7
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog7.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog7Date()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog7.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog7.Date")));
        }

        #endregion

        #region FaultLog7Time

        /// <summary>
        /// Time 7
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog7.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog7Time()
        {
            // Slot 7 time is keyed "_USER.FaultLog7.Time". Its register name in the attribute is
            // that key with the "_USER." prefix removed: "FaultLog7.Time".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog7.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog7.Time")));
        }

        #endregion

        #region FaultLog7MilliSec

        /// <summary>
        /// MilliSec 7
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog7.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog7.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog7MilliSec()
        {
            // The slot 7 millisecond field ends the slot 7 group. It is read and converted exactly
            // like the other numeric fields.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog7.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog7.MilliSec")));
        }

        #endregion

        #region FaultLog8AlarmCode

        /// <summary>
        /// Alarm code for the 8:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog8.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog8AlarmCode()
        {
            // Slot 8 begins here. Its five methods mirror slot 7, with "FaultLog8" in every key
            // and register name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog8.AlarmCode"),
                                                          Parameter.DisplayFormat("_USER.FaultLog8.AlarmCode")));

        }

        #endregion

        #region FaultLog8FaultCount

        /// <summary>
        /// Fault count 8
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog8.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog8FaultCount()
        {
            // MappingHelperMethodDependency names MapRegisterValueNumericDirect, the helper
            // actually called in the body. Switching this fault count to another helper means
            // updating that attribute too.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog8.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog8.FaultCount")));
        }

        #endregion

        #region FaultLog8Date

        /// <summary>
        /// Date 8
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog8.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog8Date()
        {
            // Slot 8 date, passed through as a double together with its display format lookup.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog8.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog8.Date")));
        }

        #endregion

        #region FaultLog8Time

        /// <summary>
        /// Time 8
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog8.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog8Time()
        {
            // Slot 8 time, keyed "_USER.FaultLog8.Time". Like every field here it is a separate
            // method with no shared state, so it can be evaluated on its own.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog8.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog8.Time")));
        }

        #endregion

        #region FaultLog8MilliSec

        /// <summary>
        /// MilliSec 8
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog8.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog8.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog8MilliSec()
        {
            // Slot 8 millisecond field, read under the ItemProperty.Physical property named in its
            // dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog8.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog8.MilliSec")));
        }

        #endregion

        #region FaultLog9AlarmCode

        /// <summary>
        /// Alarm code for the 9:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog9.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog9AlarmCode()
        {
            // Slot 9 begins with its alarm code. The key digit here, 9, must match the method name
            // FaultLog9AlarmCode and both attribute strings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog9.AlarmCode"),
                                                          Parameter.DisplayFormat("_USER.FaultLog9.AlarmCode")));

        }

        #endregion

        #region FaultLog9FaultCount

        /// <summary>
        /// Fault count 9
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog9.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog9FaultCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog9.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog9.FaultCount")));
        }

        #endregion

        #region FaultLog9Date

        /// <summary>
        /// Date 9
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog9.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog9Date()
        {
            // Slot 9 date, returned as a double without interpretation in this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog9.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog9.Date")));
        }

        #endregion

        #region FaultLog9Time

        /// <summary>
        /// Time 9
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog9.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog9Time()
        {
            // Slot 9 time. Its key, "_USER.FaultLog9.Time", is written identically in the
            // attribute and in both Parameter calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog9.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog9.Time")));
        }

        #endregion

        #region FaultLog9MilliSec

        /// <summary>
        /// MilliSec 9
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog9.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog9.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog9MilliSec()
        {
            // Slot 9 millisecond field, the last of the slot 9 group.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog9.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog9.MilliSec")));
        }

        #endregion

        #region FaultLog10AlarmCode

        /// <summary>
        /// Alarm code for the 10:th saved alarm
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.AlarmCode", ItemProperty.Physical)]
        [RegisterMapping("FaultLog10.AlarmCode", MappingAttrFlags.ForceIgnore)]
        public double FaultLog10AlarmCode()
        {
            // Slot 10 is the highest fault-log slot mapped in this part of the class. The
            // two-digit number appears in the key as "FaultLog10" with no padding.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog10.AlarmCode"),
                                                          Parameter.DisplayFormat("_USER.FaultLog10.AlarmCode")));

        }

        #endregion

        #region FaultLog10FaultCount

        /// <summary>
        /// Fault count 10
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.FaultCount", ItemProperty.Physical)]
        [RegisterMapping("FaultLog10.FaultCount", MappingAttrFlags.ForceIgnore)]
        public double FaultLog10FaultCount()
        {
            // Slot 10 fault count. Its register "FaultLog10.FaultCount" is the key
            // "_USER.FaultLog10.FaultCount" with the prefix removed.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog10.FaultCount"),
                                                          Parameter.DisplayFormat("_USER.FaultLog10.FaultCount")));
        }

        #endregion

        #region FaultLog10Date

        /// <summary>
        /// Date 10
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.Date", ItemProperty.Physical)]
        [RegisterMapping("FaultLog10.Date", MappingAttrFlags.ForceIgnore)]
        public double FaultLog10Date()
        {
            // Slot 10 date, handled exactly like the dates of slots 5 to 9.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog10.Date"),
                                                          Parameter.DisplayFormat("_USER.FaultLog10.Date")));
        }

        #endregion

        #region FaultLog10Time

        /// <summary>
        /// Time 10
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.Time", ItemProperty.Physical)]
        [RegisterMapping("FaultLog10.Time", MappingAttrFlags.ForceIgnore)]
        public double FaultLog10Time()
        {
            // Slot 10 time, read with its display format and converted to double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog10.Time"),
                                                          Parameter.DisplayFormat("_USER.FaultLog10.Time")));
        }

        #endregion

        #region FaultLog10MilliSec

        /// <summary>
        /// MilliSec 10
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FaultLog10.MilliSec", ItemProperty.Physical)]
        [RegisterMapping("FaultLog10.MilliSec", MappingAttrFlags.ForceIgnore)]
        public double FaultLog10MilliSec()
        {
            // The slot 10 millisecond field is the last fault-log mapping in this part of the
            // class.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog10.MilliSec"),
                                                          Parameter.DisplayFormat("_USER.FaultLog10.MilliSec")));
        }

        #endregion

        #region ModbusDiagPcksRecvd

        /// <summary>
        /// Toal nbr of valid packets received
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksRecvd", ItemProperty.Physical)]
        [RegisterMapping("ModbusDiag.PcksRecvd", MappingAttrFlags.ForceIgnore)]
        public double ModbusDiagPcksRecvd()
        {
            // The Modbus diagnostic counters start here. Like the fault-log fields they are
            // numeric, flagged ForceIgnore, and read from keys under "_USER.ModbusDiag.".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ModbusDiag.PcksRecvd"),
                                                          Parameter.DisplayFormat("_USER.ModbusDiag.PcksRecvd")));
        }

        #endregion

        #region ModbusDiagPcksRecvdMe

        /// <summary>
        /// Nbr of valid packets for us
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksRecvdMe", ItemProperty.Physical)]
        [RegisterMapping("ModbusDiag.PcksRecvdMe", MappingAttrFlags.ForceIgnore)]
        public double ModbusDiagPcksRecvdMe()
        {
            // This packet counter is read from its own key. This method neither derives it from
            // ModbusDiagPcksRecvd nor compares it with that total; each counter comes straight
            // from its parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ModbusDiag.PcksRecvdMe"),
                                                          Parameter.DisplayFormat("_USER.ModbusDiag.PcksRecvdMe")));
        }



        #endregion

        #region ModbusDiagPcksSent

        /// <summary>
        /// Toal nbr of packets sent
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.PcksSent", ItemProperty.Physical)]
        [RegisterMapping("ModbusDiag.PcksSent", MappingAttrFlags.ForceIgnore)]
        public double ModbusDiagPcksSent()
        {
            // The sent-packet counter is returned as a double. No difference or rate is computed
            // against the received counters here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ModbusDiag.PcksSent"),
                                                          Parameter.DisplayFormat("_USER.ModbusDiag.PcksSent")));
        }



        #endregion

        #region ModbusDiagChecksumErrs

        /// <summary>
        /// Nbr of packets with wrong checksum
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.ChecksumErrs", ItemProperty.Physical)]
        [RegisterMapping("ModbusDiag.ChecksumErrs", MappingAttrFlags.ForceIgnore)]
        public double ModbusDiagChecksumErrs()
        {
            // Returns the checksum-error counter through the same numeric helper and display
            // format lookup as the other diagnostics.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ModbusDiag.ChecksumErrs"),
                                                          Parameter.DisplayFormat("_USER.ModbusDiag.ChecksumErrs")));
        }



        #endregion

        #region ModbusDiagExceptSent

        /// <summary>
        /// Nbr of modbus exception packets sent
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ModbusDiag.ExceptSent", ItemProperty.Physical)]
        [RegisterMapping("ModbusDiag.ExceptSent", MappingAttrFlags.ForceIgnore)]
        public double ModbusDiagExceptSent()
        {
            // The exception-packet counter is the last Modbus diagnostic mapping. Its key and
            // register keep the "ExceptSent" spelling.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ModbusDiag.ExceptSent"),
                                                          Parameter.DisplayFormat("_USER.ModbusDiag.ExceptSent")));
        }



        #endregion

        #region CompInfoCompName

        /// <summary>
        /// This is a text mapping. The helper dependency names MapRegisterValueTextDirect, and the
        /// method returns string rather than double.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.CompName", ItemProperty.Physical)]
        [RegisterMapping("CompInfo.CompName", MappingAttrFlags.ForceIgnore)]
        public string CompInfoCompName()
        {
            // Calls Parameter.GetAsString instead of Parameter.Get and passes no display format,
            // because the text helper takes the value alone. ToStr then turns the helper's result
            // into the returned string.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CompName")));
        }

        #endregion

        #region CompInfoProductSn

        /// <summary>
        /// The key and register keep the underscore and capital "SN" of "Product_SN", although the
        /// method is named CompInfoProductSn. Search for this mapping by its key string, not by the
        /// method name.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.Product_SN", ItemProperty.Physical)]
        [RegisterMapping("CompInfo.Product_SN", MappingAttrFlags.ForceIgnore)]
        public string CompInfoProductSn()
        {
            // Follows the same text path as CompInfoCompName: GetAsString, then
            // MapRegisterValueTextDirect, then ToStr.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Product_SN")));
        }

        #endregion

        #region CompInfoMotorId

        /// <summary>
        /// Motor ID
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompInfo.MotorID", ItemProperty.Physical)]
        [RegisterMapping("CompInfo.MotorID", MappingAttrFlags.ForceIgnore)]
        public double CompInfoMotorId()
        {
            // Motor ID sits among the text CompInfo fields but is mapped numerically, with a
            // display format. The key spells "MotorID" with a capital D, unlike the method name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompInfo.MotorID"),
                                                          Parameter.DisplayFormat("_USER.CompInfo.MotorID")));
        }

        #endregion

        #region VerInfoSwFcType

        /// <summary>
        /// Product type, FC type
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.FCtype", ItemProperty.Physical)]
        [RegisterMapping("VerInfoSW.FCtype", MappingAttrFlags.ForceIgnore)]
        public string VerInfoSwFcType()
        {
            // FC type is read as text. The key section is "VerInfoSW" with a capital SW and the
            // field is "FCtype", both different in case from the method name VerInfoSwFcType.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoSW.FCtype")));
        }

        #endregion

        #region VerInfoSwVersion

        /// <summary>
        /// Software version
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.SW_Version", ItemProperty.Physical)]
        [RegisterMapping("VerInfoSW.SW_Version", MappingAttrFlags.ForceIgnore)]
        public double VerInfoSwVersion()
        {
            // The software version is returned as a single double through the numeric helper, not
            // as a string.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.SW_Version"),
                                                          Parameter.DisplayFormat("_USER.VerInfoSW.SW_Version")));
        }

        #endregion

        #region VerInfoSwBuildNo

        /// <summary>
        /// SW build
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VerInfoSW.SW_BuildNo", ItemProperty.Physical)]
        [RegisterMapping("VerInfoSW.SW_BuildNo", MappingAttrFlags.ForceIgnore)]
        public double VerInfoSwBuildNo()
        {
            // The build number is the last mapping in this part of the class. Its key
            // "_USER.VerInfoSW.SW_BuildNo" keeps the underscore that the method name drops.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.SW_BuildNo"),
                                                          Parameter.DisplayFormat("_USER.VerInfoSW.SW_BuildNo")));
        }

        #endregion

        #endregion

        #endregion
    }
}
