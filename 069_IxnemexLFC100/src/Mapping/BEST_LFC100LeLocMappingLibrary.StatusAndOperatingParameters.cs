/*
 * Maps device register items to named parameters, with one public getter per parameter in this
 * part of the mapping library class. Every getter follows the same three-step path. It looks up
 * one register item by its string key on the inherited Register, passes the item through a direct
 * mapping helper, and converts the outcome to a double or a string. No getter keeps state or calls
 * another, so they can be called in any order. The attributes on each getter record, as data, the
 * parameter name, the helper it relies on, and the register key whose Value it reads. A few
 * register keys feed more than one parameter.
 */
#pragma warning disable
using Ixnemex.Mapping.Mapping;
using Ixnemex.Graph;
// using Ixnemex.Graph.Abstract;
// using Ixnemex.Registry.DIGNYA;
// using Ixnemex.DataFoundation.Model.Context;
using Ixnemex.Core;
using Ixnemex.LFC;
// using Ixnemex.DataFoundation.Model.DataFlow;
using Ixnemex.Mapping.Models;
// using Ixnemex.DeviceLog.Decoder;
// using Ixnemex.DataFoundation.Model.Flows.DataFlow;
// using Ixnemex.DataFoundation.Model.DataFlow.Interfaces;
// using Ixnemex.DataFoundation.Model.DataFlow.Bindings;
using Ixnemex.Core.Mapping;
// using Ixnemex.Device.Model;
// using Ixnemex.Device.Model.MemoryMapping;
// using Ixnemex.Device.Model.MemoryMapping.ItemTypes;
// using Ixnemex.Device.Model.MemoryMapping.Items;
// using Ixnemex.Device.Model.ScanItems;
// using Ixnemex.Device.Model.ScanItems.Interfaces;
// using Ixnemex.Device.Model.ScanItems.Objects;
// using Leloc.Core.Collections;
// using Ixnemex.Shared.Tordalio;
using Ixnemex.Datalog;
// using Ixnemex.Device.Model.MemoryMapping.Converters;

namespace Ixnemex.LFC100.Mapping
{
    /// <summary>
    /// LeLoc mapping library, in C# for BEST device
    /// </summary>
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>Mapping parameter for name=AlarmStatus_4, id=39</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm4", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_4", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus4()
        {
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
            return result;
        }

        /// <summary>Mapping parameter for name=AlarmStatus_5, id=40</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm5", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_5", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus5()
        {
            // Same path as AlarmStatus_4 but on the Alarm5 item. The helper and the attribute set
            // are identical, so the alarm getters differ only in the key and parameter strings.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
            return result;
        }

        /// <summary>Mapping parameter for name=AlarmStatus_6, id=41</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm6", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_6", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus6()
        {
            // For alarm slots 4 to 9, parameter AlarmStatus_N pairs with key AlarmStatus.AlarmN.
            // For example, AlarmStatus_6 reads AlarmStatus.Alarm6, with ids rising from 39 to 44
            // in step.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
            return result;
        }

        /// <summary>Mapping parameter for name=AlarmStatus_7, id=42</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm7", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_7", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus7()
        {
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7")));
            return result;
        }

        /// <summary>Mapping parameter for name=AlarmStatus_8, id=43</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm8", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_8", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus8()
        {
            // The getter keeps no value of its own. Each call repeats the lookup of
            // AlarmStatus.Alarm8 and the helper call, so two calls can differ if the register item
            // changes in between.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8")));
            return result;
        }

        /// <summary>Mapping parameter for name=AlarmStatus_9, id=44</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm9", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("AlarmStatus_9", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmStatus9()
        {
            // Last of the alarm slots, id 44. The next getter, id 45, leaves the AlarmStatus group
            // but keeps the same numeric chain.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9")));
            return result;
        }

        /// <summary>Mapping parameter for name=ActualComprLoad, id=45</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.CapacityLoad", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ActualComprLoad", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetCapacityLoad()
        {
            // Parameter and register names differ here: ActualComprLoad is served by
            // CompStatus.CapacityLoad. The method name follows the register, so finding this
            // getter by parameter name means searching the ParameterMapping attribute rather than
            // the method names.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.CapacityLoad")));
            return result;
        }

        /// <summary>Mapping parameter for name=Bluetooth.Enable, id=46</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Bluetooth.Enable", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        [MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[] { ItemProperty.Value })]
        public double GetBluetoothEnable()
        {
            // Parameter name and register key are the same string, Bluetooth.Enable. The
            // ParameterMapping attribute is listed before the register dependency here, unlike its
            // neighbours, but it declares the same kind of information. The numeric chain means
            // the enable state comes back as a double.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
            return result;
        }

        /// <summary>Mapping parameter for name=Bluetooth.IdString, id=47</summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Bluetooth.IdString", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Bluetooth.IdString", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public string GetBluetoothIdString()
        {
            string result = ToStr(MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
            return result;
        }

        /// <summary>Mapping parameter for name=ColdPlateTemp, id=48</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempColdPlt", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ColdPlateTemp", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetColdPlateTemp()
        {
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempColdPlt")));
            return result;
        }

        /// <summary>Mapping parameter for name=ComprModelInfo, id=49</summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("CompInfo.CompName", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ComprModelInfo", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public string GetComprModelInfo()
        {
            // ComprModelInfo comes from the CompInfo.CompName item by the text chain, so the model
            // name is returned as a string and no numeric conversion is attempted.
            string result = ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CompName")));
            return result;
        }

        /// <summary>Mapping parameter for name=ComprSerialNoInfo, id=50</summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("CompInfo.Product_SN", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ComprSerialNoInfo", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public string GetComprSerialNo()
        {
            // ComprSerialNoInfo reads CompInfo.Product_SN as text. The getter returns the serial
            // as a string and never converts it to a double, so whatever characters the text
            // helper yields are kept as they are.
            string result = ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SN")));
            return result;
        }

        /// <summary>Mapping parameter for name=CompInfo.Product_SNf, id=51</summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("CompInfo.Product_SNf", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("CompInfo.Product_SNf", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public string GetProductSerialNoF()
        {
            // Here parameter name and key are both CompInfo.Product_SNf, a different key from the
            // Product_SN item read by the previous getter. Both are read through the text chain.
            string result = ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SNf")));
            return result;
        }

        /// <summary>Mapping parameter for name=ComprSpeedRpm, id=52</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ComprSpeedRpm", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetMotorSpeed()
        {
            // ComprSpeedRpm is served by ApplStatus.MotorSpeed. No unit conversion is done here,
            // so the double returned is the numeric helper's result for that item.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.MotorSpeed")));
            return result;
        }

        /// <summary>Mapping parameter for name=ComprStartsTotal, id=53</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OperatioData.NoOfStarts", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("ComprStartsTotal", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetStartsTotal()
        {
            // The key is used exactly as written, OperatioData included, because the register
            // lookup is by string and the attribute above carries the same spelling. Editing one
            // spelling without the other would make the declared and the actual key differ.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfStarts")));
            return result;
        }

        /// <summary>Mapping parameter for name=CondensingTemp, id=54</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("CondensingTemp", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetCondensingTemp()
        {
            // CondensingTemp comes from CompStatus.SatTempDis, the same CompStatus group that
            // serves ActualComprLoad, through the unchanged numeric chain.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
            return result;
        }

        /// <summary>Mapping parameter for name=CprOpTimeH, id=55</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OperatioData.MotorOprHrs", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("CprOpTimeH", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetMotorOperatingHours()
        {
            // CprOpTimeH reads OperatioData.MotorOprHrs, in the same OperatioData group, with the
            // same spelling, as the start count.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.MotorOprHrs")));
            return result;
        }

        /// <summary>Mapping parameter for name=CtrlBoardTemp, id=56</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempCB", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("CtrlBoardTemp", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetControlBoardTemp()
        {
            // CtrlBoardTemp comes from HW_Status.TempCB. HW_Status also serves ColdPlateTemp, and
            // both go through the same numeric helper.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempCB")));
            return result;
        }

        /// <summary>Mapping parameter for name=DCLinkVoltage, id=57</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.UDC", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("DCLinkVoltage", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetDcLinkVoltage()
        {
            // DCLinkVoltage is served by FC_Status.UDC. The value is returned as the numeric
            // helper gives it, with no scaling in this method.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.UDC")));
            return result;
        }

        /// <summary>Mapping parameter for name=Date, id=58</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DateAndTime.Date", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Date", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetDate()
        {
            // The Date parameter is read from DateAndTime.Date through the numeric chain and
            // returned as a double. No conversion to a date type happens here, so callers receive
            // the raw numeric result.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date")));
            return result;
        }

        /// <summary>Mapping parameter for name=StartInterval, id=59</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.StartToStart", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("StartInterval", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetStartInterval()
        {
            // StartInterval is served by ApplConfig.StartToStart. The parameter name and the
            // register key differ, and the link between them lives only in the attributes and this
            // key.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.StartToStart")));
            return result;
        }

        /// <summary>Mapping parameter for name=Refrigerant, id=60</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompConfig.Refrigerant", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Refrigerant", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetRefrigerant()
        {
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.Refrigerant")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultDelay, id=61</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.AlarmReset", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetAlarmReset()
        {
            // The parameter Envelope_FaultDelay is served by the Control.AlarmReset item, and the
            // method is named after that register. Searching for this parameter by method name
            // will not find it; the ParameterMapping attribute is the only place the two names
            // meet.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Control.AlarmReset")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultLim_Z1, id=62</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.FaultLimit", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultLim_Z1", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetFaultLimitZone1()
        {
            // Envelope_FaultLim_Z1 reads Envelope.FaultLimit. The getters for zones 2 to 5 read
            // the same key through the same chain, so for one register state all five return the
            // same double.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultLim_Z2, id=63</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.FaultLimit", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultLim_Z2", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetFaultLimitZone2()
        {
            // Zone 2, id 63, has a body identical to zone 1. Only the ParameterMapping name and
            // the method name set it apart.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultLim_Z3, id=64</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.FaultLimit", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultLim_Z3", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetFaultLimitZone3()
        {
            // Zone 3, id 64. Giving this zone a different register key would mean changing both
            // this line and the register dependency attribute above, which names the shared
            // Envelope.FaultLimit key.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultLim_Z4, id=65</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.FaultLimit", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultLim_Z4", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetFaultLimitZone4()
        {
            // Zone 4, id 65, again reads Envelope.FaultLimit, so a change to that item shows up in
            // this parameter and in the other four zone parameters alike.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
            return result;
        }

        /// <summary>Mapping parameter for name=Envelope_FaultLim_Z5, id=66</summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.FaultLimit", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("Envelope_FaultLim_Z5", MappingAttrFlags.MemoryHandling, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.EnumText, ItemProperty.AccessLevel })]
        public double GetFaultLimitZone5()
        {
            // Zone 5, id 66, is the last mapping in this part of the class and reads the same
            // shared Envelope.FaultLimit item as zones 1 to 4.
            double result = ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
            return result;
        }

    }
}
#pragma warning restore
