namespace Ixnemex.LFC202.Mapping
{
    // using Ixnemex.Core.BaseTypes;
    // using Ixnemex.Core.Events;
    // using Ixnemex.Core.Exceptions;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Utils;
    using Ixnemex.Datalog;
    // using Ixnemex.Datalog.Models;
    using Ixnemex.Device;
    // using Ixnemex.DevicelogDecoder;
    using Ixnemex.LFC;
    // using Ixnemex.LFC.Chip;
    // using Ixnemex.LFC.Chip.Compiler;
    // using Ixnemex.LFC.Frames;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    using Ixnemex.LFC202.Mapping;
    
    public partial class BEST_LFC202LeLocMappingLibrary : global::Ixnemex.LFC202.Mapping.LFC202MappingLibrary
    {
        /// <summary>
        /// Parameter: _USER.FaultLog8.Date
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog8.Date", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog8.Date", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog8Date()
            {
                // The key "FaultLog8.Date" is the parameter name "_USER.FaultLog8.Date" with the
                // six-character "_USER." prefix removed. It is also the exact string given to the
                // register dependency attribute above. Every method in this class keeps that
                // pairing, so renaming the key in the body alone would leave the attribute naming
                // a different register from the one actually read.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.Date")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog8.Time
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog8.Time", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog8.Time", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog8Time()
            {
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.Time")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog8.MilliSec
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog8.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog8.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog8MilliSec()
            {
                // MilliSec is read from its own register rather than derived from Time. Date, Time
                // and MilliSec for this entry therefore come from three independent Register
                // reads. A caller that combines them makes three separate calls, and no method
                // here reads them together.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.MilliSec")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog9.AlarmCode
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog9.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog9.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog9AlarmCode()
            {
                // This method opens a block of five FaultLog9 methods: AlarmCode, FaultCount,
                // Date, Time and MilliSec. They follow one pattern and differ only in the key
                // string and the method name. The value goes through the numeric path, so it comes
                // back as a double, and a caller that needs an integer must convert it.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.AlarmCode")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog9.FaultCount
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog9.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog9.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog9FaultCount()
            {
                // FaultCount uses the same numeric helper as the timestamp fields. This method
                // adds no scaling, range check or default of its own between the register read and
                // the returned double.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.FaultCount")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog9.Date
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog9.Date", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog9.Date", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog9Date()
            {
                // Worked key for this entry: the parameter "_USER.FaultLog9.Date" loses its
                // "_USER." prefix to give the register key "FaultLog9.Date". That key appears
                // identically in the register dependency attribute and in the Get call.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.Date")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog9.Time
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog9.Time", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog9.Time", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog9Time()
            {
                // Only the entry number in the key separates this method from the FaultLog8 and
                // FaultLog10 Time methods. Adding an entry by copying one of these means changing
                // the number in four places: the parameter attribute, the register attribute, the
                // Get key and the method name. If one is missed, two parameters can end up reading
                // the same register.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.Time")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog9.MilliSec
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog9.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog9.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog9MilliSec()
            {
                // This register is read by its own Get call, separate from the FaultLog9 Time
                // register. Like every fault log field here, it is returned as a double straight
                // from the numeric helper.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.MilliSec")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog10.AlarmCode
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog10.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog10.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog10AlarmCode()
            {
                // FaultLog10 repeats the FaultLog9 block field for field. Every
                // ParameterMappingAttribute in this class carries the same EditableDisplay flag, a
                // null third argument and the same list of seven System item properties. All these
                // parameters therefore share one set of attribute settings, whichever register
                // they read.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog10.AlarmCode")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog10.FaultCount
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog10.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog10.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog10FaultCount()
            {
                // The whole dotted string "FaultLog10.FaultCount" goes to Register.Get as a single
                // key. This method does not split it into a group name and a field name before the
                // lookup.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog10.FaultCount")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog10.Date
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog10.Date", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog10.Date", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog10Date()
            {
                // Same Date pattern as the FaultLog8 and FaultLog9 methods. The result is whatever
                // double the numeric helper produces from this register, and no date type is built
                // here.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog10.Date")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog10.Time
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog10.Time", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog10.Time", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog10Time()
            {
                // As with the other Time methods, the value is read alone. Nothing here checks it
                // against the Date or MilliSec register of the same entry.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog10.Time")));
            }

        /// <summary>
        /// Parameter: _USER.FaultLog10.MilliSec
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FaultLog10.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FaultLog10.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapFaultLog10MilliSec()
            {
                // This is the last fault log method in this part of the class. Its key ends the
                // FaultLog10 group, and the method below switches to the ModbusDiag registers with
                // the same numeric path.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog10.MilliSec")));
            }

        /// <summary>
        /// Parameter: _USER.ModbusDiag.PcksRecvd
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ModbusDiag.PcksRecvd", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ModbusDiag.PcksRecvd", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapModbusDiagPacketsReceived()
            {
                // The method name and the register key are spelled differently: the method is
                // MapModbusDiagPacketsReceived, but the key is "ModbusDiag.PcksRecvd". A search
                // for the register finds only the string literals, not the method name. The
                // attributes on the method are what link the method to this register.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksRecvd")));
            }

        /// <summary>
        /// Parameter: _USER.ModbusDiag.PcksRecvdMe
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ModbusDiag.PcksRecvdMe", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ModbusDiag.PcksRecvdMe", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapModbusDiagPacketsReceivedMe()
            {
                // The key "ModbusDiag.PcksRecvdMe" starts with the same text as
                // "ModbusDiag.PcksRecvd" but is a separate register string. Each of the two
                // methods reads only its own key, and neither value is computed from the other.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksRecvdMe")));
            }

        /// <summary>
        /// Parameter: _USER.ModbusDiag.PcksSent
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ModbusDiag.PcksSent", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ModbusDiag.PcksSent", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapModbusDiagPacketsSent()
            {
                // This counter goes through the same numeric path as the fault log values. It is
                // read fresh from Register on each call, and this method keeps no total or earlier
                // value.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksSent")));
            }

        /// <summary>
        /// Parameter: _USER.ModbusDiag.ChecksumErrs
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ModbusDiag.ChecksumErrs", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ModbusDiag.ChecksumErrs", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapModbusDiagChecksumErrors()
            {
                // The method name says ChecksumErrors while the key keeps "ChecksumErrs". Only the
                // key string in the Get call and the register attribute decides which register is
                // read.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.ChecksumErrs")));
            }

        /// <summary>
        /// Parameter: _USER.ModbusDiag.ExceptSent
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ModbusDiag.ExceptSent", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ModbusDiag.ExceptSent", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapModbusDiagExceptionsSent()
            {
                // This is the last ModbusDiag method. As with the other four counters, the helper
                // attribute names MapParameterValueNumericDirect and the return type is double.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.ExceptSent")));
            }

        /// <summary>
        /// Parameter: _USER.CompInfo.CompName
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.CompName", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.CompName", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public string MapCompInfoCompName()
            {
                // This is the first text path: GetAsString reads the register as text,
                // MapParameterValueTextDirect maps it, and ToStr gives the string return value.
                // The helper dependency attribute names MapParameterValueTextDirect to match.
                // Moving this method to Get and the numeric helper would also mean changing the
                // return type and that attribute.
                return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.CompName")));
            }

        /// <summary>
        /// Parameter: _USER.CompInfo.Product_SN
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.Product_SN", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.Product_SN", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public string MapCompInfoProductSerialNumber()
            {
                // The serial number register is read through the text path and returned as a
                // string. No numeric conversion happens, so its value reaches the caller as text.
                return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Product_SN")));
            }

        /// <summary>
        /// Parameter: _USER.CompInfo.MotorID
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.MotorID", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.MotorID", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapCompInfoMotorId()
            {
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompInfo.MotorID")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.FCtype
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.FCtype", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.FCtype", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public string MapVerInfoSwFcType()
            {
                // FCtype is the only text register in the VerInfoSW group; the other five methods
                // there are numeric. It pairs GetAsString with MapParameterValueTextDirect and
                // ToStr, the same three calls as the two CompInfo text methods.
                return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoSW.FCtype")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.SW_Version
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.SW_Version", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.SW_Version", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapVerInfoSwVersion()
            {
                // SW_Version goes through the numeric path and is returned as a double, so the
                // caller receives a number, not formatted version text.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VerInfoSW.SW_Version")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.SW_BuildNo
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.SW_BuildNo", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.SW_BuildNo", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapVerInfoSwBuildNumber()
            {
                // The build number is read as a number like the version above it. The two are
                // separate registers read by separate calls, and this method does not combine
                // them.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VerInfoSW.SW_BuildNo")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.SW_BuildType
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.SW_BuildType", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.SW_BuildType", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapVerInfoSwBuildType()
            {
                // SW_BuildType is numeric, unlike FCtype in the same group, even though both names
                // end in a type word. Any meaning given to the returned number lies outside this
                // method.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VerInfoSW.SW_BuildType")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.HwID
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.HwID", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.HwID", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapVerInfoSwHardwareId()
            {
                // HwID is read as a double through the numeric helper, although its name ends in
                // ID. The same holds for MotorID and PowerID in this class.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VerInfoSW.HwID")));
            }

        /// <summary>
        /// Parameter: _USER.VerInfoSW.PowerID
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoSW.PowerID", Ixnemex.Mapping.Models.MappingAttrFlags.EditableDisplay, null, Ixnemex.Core.Mapping.ItemProperty.System, Ixnemex.Core.Mapping.ItemProperty.System__LciRPC, Ixnemex.Core.Mapping.ItemProperty.System__LciRPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciMPC, Ixnemex.Core.Mapping.ItemProperty.System__LciMPCDynamic, Ixnemex.Core.Mapping.ItemProperty.System__LciDisplay, Ixnemex.Core.Mapping.ItemProperty.System__IxnemexDebug)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoSW.PowerID", Ixnemex.Core.Mapping.ItemProperty.Register)]
        public double MapVerInfoSwPowerId()
            {
                // This is the last method in this part of the class. It follows the numeric
                // pattern with the key "VerInfoSW.PowerID" repeated in the register attribute and
                // in the Get call.
                return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VerInfoSW.PowerID")));
            }
    }
}
