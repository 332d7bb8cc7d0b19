#pragma warning disable CS0107, CS0108, CS0114 // The member hides an inherited member; missing override or new keyword


// The mapping library

#region
using System;
// using Ixnemex.Common.Check;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Values;
using Ixnemex.Datalog;
// using Ixnemex.Device.LFC;
// using Ixnemex.LFC.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.Helpers;
using Ixnemex.Mapping.Models;
#endregion


namespace Ixnemex.LFC100.Mapping
{
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : Ixnemex.LFC100.Mapping.LFC100_MappingLibrary
    {

        // Mapping method for register 454
        [RegisterMapping("SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.None)]
        [MappingParameterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSerialControlSource2()
        {
                        // Reads the parameter's raw value and its display format under the same
                        // key, and leaves the conversion to the inherited helper. The key appears
                        // in both attributes and twice in this call, so renaming it means updating
                        // all four places together.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SerialCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("SerialCtlCfg.SerCtrlSrc")));
        }


        // Mapping method for register 455
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.None)]
        [MappingParameterDependency("Time", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDateAndTime()
        {
                        // Register DateAndTime.Time is filled from a parameter named just Time,
                        // not from a parameter with the register's own name. The dependency
                        // attribute lists that same shorter key.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Time"), Parameter.DisplayFormat("Time")));
        }


        // Mapping method for register 456
        [RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.None)]
        [MappingParameterDependency("TimedRsetCfg.Enabled", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimedResetEnabled2()
        {
                        // Both lookups use one key, so the display format handed to the helper
                        // always belongs to the value it is passed with.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("TimedRsetCfg.Enabled"), Parameter.DisplayFormat("TimedRsetCfg.Enabled")));
        }


        // Mapping method for register 457
        [RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.None)]
        [MappingParameterDependency("TimedRsetCfg.Interval", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimedResetInterval2()
        {
                        // This method applies no scaling of its own. Any conversion of the
                        // interval happens inside MapRegisterValueNumericDirect, driven by the
                        // display format supplied here.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("TimedRsetCfg.Interval"), Parameter.DisplayFormat("TimedRsetCfg.Interval")));
        }


        // Mapping method for register 458
        [RegisterMapping("FaultLog1.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog1.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog1AlarmCode2()
        {
                        // The fault log is stored as ten entries, each with an alarm code and a
                        // fault count, filling registers 458 to 477 in that order. This method
                        // maps the code half of entry 1.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog1.AlarmCode"), Parameter.DisplayFormat("FaultLog1.AlarmCode")));
        }


        // Mapping method for register 459
        [RegisterMapping("FaultLog1.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog1.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog1FaultCount2()
        {
                        // The count half of entry 1 reads only its own parameter, so the two
                        // halves of an entry are mapped independently and nothing here checks that
                        // they agree.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog1.FaultCount"), Parameter.DisplayFormat("FaultLog1.FaultCount")));
        }


        // Mapping method for register 460
        [RegisterMapping("FaultLog2.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog2.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog2AlarmCode2()
        {
                        // The entry 2 alarm code follows the same direct path, with the key
                        // repeated in both attributes and in both lookups.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog2.AlarmCode"), Parameter.DisplayFormat("FaultLog2.AlarmCode")));
        }


        // Mapping method for register 461
        [RegisterMapping("FaultLog2.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog2.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog2FaultCount2()
        {
                        // The fault count for entry 2 is mapped by the same direct helper as its
                        // alarm code.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog2.FaultCount"), Parameter.DisplayFormat("FaultLog2.FaultCount")));
        }


        // Mapping method for register 462
        [RegisterMapping("FaultLog3.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog3.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog3AlarmCode2()
        {
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog3.AlarmCode"), Parameter.DisplayFormat("FaultLog3.AlarmCode")));
        }


        // Mapping method for register 463
        [RegisterMapping("FaultLog3.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog3.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog3FaultCount2()
        {
                        // The fault count for entry 3 uses the same single-key lookup as the
                        // entries before it.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog3.FaultCount"), Parameter.DisplayFormat("FaultLog3.FaultCount")));
        }


        // Mapping method for register 464
        [RegisterMapping("FaultLog4.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog4.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog4AlarmCode2()
        {
                        // Entry n's alarm code sits at register 456 + 2n and its count at 457 +
                        // 2n. For n = 4 that gives registers 464 and 465, matching this method and
                        // the next.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog4.AlarmCode"), Parameter.DisplayFormat("FaultLog4.AlarmCode")));
        }


        // Mapping method for register 465
        [RegisterMapping("FaultLog4.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog4.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog4FaultCount2()
        {
                        // The count for entry 4 lands at register 465, by the pattern above.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog4.FaultCount"), Parameter.DisplayFormat("FaultLog4.FaultCount")));
        }


        // Mapping method for register 466
        [RegisterMapping("FaultLog5.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog5.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog5AlarmCode2()
        {
                        // Like every fault log method, this one carries MappingAttrFlags.None,
                        // unlike the Bluetooth pair at the end of the file, which uses
                        // MapWhenDirty.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog5.AlarmCode"), Parameter.DisplayFormat("FaultLog5.AlarmCode")));
        }


        // Mapping method for register 467
        [RegisterMapping("FaultLog5.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog5.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog5FaultCount2()
        {
                        // The fault count for entry 5 is read under its own key with no dependency
                        // on the alarm code mapped just above.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog5.FaultCount"), Parameter.DisplayFormat("FaultLog5.FaultCount")));
        }


        // Mapping method for register 468
        [RegisterMapping("FaultLog6.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog6.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog6AlarmCode2()
        {
                        // The entry 6 alarm code lands at register 468, which is 456 + 2 × 6.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog6.AlarmCode"), Parameter.DisplayFormat("FaultLog6.AlarmCode")));
        }


        // Mapping method for register 469
        [RegisterMapping("FaultLog6.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog6.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog6FaultCount2()
        {
                        // The entry 6 fault count uses the same direct helper and display format
                        // lookup.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog6.FaultCount"), Parameter.DisplayFormat("FaultLog6.FaultCount")));
        }


        // Mapping method for register 470
        [RegisterMapping("FaultLog7.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog7.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog7AlarmCode2()
        {
                        // The entry 7 alarm code reads the raw parameter, as declared by
                        // ItemProperty.Raw in the dependency attribute.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog7.AlarmCode"), Parameter.DisplayFormat("FaultLog7.AlarmCode")));
        }


        // Mapping method for register 471
        [RegisterMapping("FaultLog7.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog7.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog7FaultCount2()
        {
                        // The fault count for entry 7 is at register 471.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog7.FaultCount"), Parameter.DisplayFormat("FaultLog7.FaultCount")));
        }


        // Mapping method for register 472
        [RegisterMapping("FaultLog8.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog8.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog8AlarmCode2()
        {
                        // The entry 8 alarm code is mapped the same way as the other alarm codes,
                        // with no special handling of particular codes in this method.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog8.AlarmCode"), Parameter.DisplayFormat("FaultLog8.AlarmCode")));
        }


        // Mapping method for register 473
        [RegisterMapping("FaultLog8.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog8.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog8FaultCount2()
        {
                        // The entry 8 fault count is passed through the helper with its own
                        // display format.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog8.FaultCount"), Parameter.DisplayFormat("FaultLog8.FaultCount")));
        }


        // Mapping method for register 474
        [RegisterMapping("FaultLog9.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog9.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog9AlarmCode2()
        {
                        // The entry 9 alarm code is at register 474.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog9.AlarmCode"), Parameter.DisplayFormat("FaultLog9.AlarmCode")));
        }


        // Mapping method for register 475
        [RegisterMapping("FaultLog9.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog9.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog9FaultCount2()
        {
                        // The entry 9 fault count is at register 475.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog9.FaultCount"), Parameter.DisplayFormat("FaultLog9.FaultCount")));
        }


        // Mapping method for register 476
        [RegisterMapping("FaultLog10.AlarmCode", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog10.AlarmCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog10AlarmCode()
        {
                        // Entry 10 is the last fault log pair, and its alarm code lands at
                        // register 476, which is 456 + 2 × 10.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog10.AlarmCode"), Parameter.DisplayFormat("FaultLog10.AlarmCode")));
        }


        // Mapping method for register 477
        [RegisterMapping("FaultLog10.FaultCount", MappingAttrFlags.None)]
        [MappingParameterDependency("FaultLog10.FaultCount", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLog10FaultCount()
        {
                        // The entry 10 fault count closes the fault log block at register 477.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FaultLog10.FaultCount"), Parameter.DisplayFormat("FaultLog10.FaultCount")));
        }


        // Mapping method for register 478
        [RegisterMapping("CompStatus.PressSuc", MappingAttrFlags.None)]
        [MappingParameterDependency("LFC100._USER.CompStatus.PressSuc", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusPressureSuccess()
        {
                        // From here the parameter keys carry a prefix that the register names
                        // lack. This register is CompStatus.PressSuc, but its value is read from
                        // LFC100._USER.CompStatus.PressSuc, so the prefixed form must appear in
                        // both the dependency attribute and the call.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompStatus.PressSuc"), Parameter.DisplayFormat("LFC100._USER.CompStatus.PressSuc")));
        }


        // Mapping method for register 479
        [RegisterMapping("CompStatus.PressDisc", MappingAttrFlags.None)]
        [MappingParameterDependency("LFC100._USER.CompStatus.PressDisc", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusPressureDischarge()
        {
                        // The discharge pressure is read under the same LFC100._USER prefix as the
                        // suction pressure above.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompStatus.PressDisc"), Parameter.DisplayFormat("LFC100._USER.CompStatus.PressDisc")));
        }


        // Mapping method for register 480
        [RegisterMapping("CompStatus.AI2Pressure", MappingAttrFlags.None)]
        [MappingParameterDependency("LFC100._USER.CompStatus.AI2Pressure", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusAi2Pressure()
        {
                        // AI2Pressure follows the same prefixed-key pattern, and the register
                        // keeps the bare CompStatus group name.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompStatus.AI2Pressure"), Parameter.DisplayFormat("LFC100._USER.CompStatus.AI2Pressure")));
        }


        // Mapping method for register 481
        [RegisterMapping("ApplConfig.SucPresLow", MappingAttrFlags.None)]
        [MappingParameterDependency("LFC100._USER.ApplConfig.SucPresLow", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplSuctionPressureLow()
        {
                        // The ApplConfig.SucPresLow setting is read under the LFC100._USER prefix,
                        // like the three CompStatus pressures before it.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.SucPresLow"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.SucPresLow")));
        }


        // Mapping method for register 482
        [RegisterMapping("ApplConfig.DisPresHigh", MappingAttrFlags.None)]
        [MappingParameterDependency("LFC100._USER.ApplConfig.DisPresHigh", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplDischargePressureHigh()
        {
                        // This is the last register in the LFC100._USER group; the registers that
                        // follow read their parameters under the _MODBUSDOC prefix instead.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.DisPresHigh"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.DisPresHigh")));
        }


        // Mapping method for register 483
        [RegisterMapping("FC_Status.StatusCmd", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.FC_Status.StatusCmd", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcStatusCommand()
        {
                        // The parameters for FC_Status, COM_Config and VerInfoSW are read under
                        // the _MODBUSDOC prefix, while their registers use the bare group and item
                        // names.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusCmd"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusCmd")));
        }


        // Mapping method for register 484
        [RegisterMapping("FC_Status.StatusState", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.FC_Status.StatusState", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcStatusState2()
        {
                        // FC_Status.StatusState uses the same _MODBUSDOC-prefixed key for both the
                        // value and its display format.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusState"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusState")));
        }


        // Mapping method for register 485
        [RegisterMapping("COM_Config.Cmd", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.COM_Config.Cmd", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComConfigCommand()
        {
                        // COM_Config.Cmd is mapped directly, and the method writes nothing back to
                        // the parameter it reads.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.COM_Config.Cmd"), Parameter.DisplayFormat("_MODBUSDOC.COM_Config.Cmd")));
        }


        // Mapping method for register 486
        [RegisterMapping("COM_Config.CmdReply", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.COM_Config.CmdReply", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComConfigCommandReply()
        {
                        // The command reply is read separately from the command above, and this
                        // method does not compare the two.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.COM_Config.CmdReply"), Parameter.DisplayFormat("_MODBUSDOC.COM_Config.CmdReply")));
        }


        // Mapping method for register 487
        [RegisterMapping("COM_Config.CfgStatus", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.COM_Config.CfgStatus", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComConfigStatus()
        {
                        // CfgStatus takes the same direct path under the _MODBUSDOC prefix.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.COM_Config.CfgStatus"), Parameter.DisplayFormat("_MODBUSDOC.COM_Config.CfgStatus")));
        }


        // Mapping method for register 488
        [RegisterMapping("COM_Config.ErrorCode", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.COM_Config.ErrorCode", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComConfigErrorCode2()
        {
                        // The error code is mapped as a plain number through the helper, with no
                        // lookup of what the code means.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.COM_Config.ErrorCode"), Parameter.DisplayFormat("_MODBUSDOC.COM_Config.ErrorCode")));
        }


        // Mapping method for register 489
        [RegisterMapping("VerInfoSW.SW_Version", MappingAttrFlags.None)]
        [MappingParameterDependency("_MODBUSDOC.VerInfoSW.SW_Version", ItemProperty.Raw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSoftwareVersion()
        {
                        // The software version comes out as a double like every other register
                        // here, so any textual form of it is left to the display format and the
                        // helper.
                        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.VerInfoSW.SW_Version"), Parameter.DisplayFormat("_MODBUSDOC.VerInfoSW.SW_Version")));
        }


        // Mapping method for register 490
        [RegisterMapping("Bluetooth.Password", MappingAttrFlags.MapWhenDirty)]
        [MappingParameterDependency("BTPassword", ItemProperty.Raw)]
        [MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.ApplicationData1 | ItemProperty.ApplicationData2)]
        public double MapBluetoothPassword()
        {
                        // Unlike the direct mappings, this method uses no helper or display
                        // format. When the PasswordSet register is active, this register maps to
                        // NaN; otherwise it takes the raw BTPassword value. For example, with
                        // BTPassword at 42, an active PasswordSet gives NaN here and 42 in
                        // MapBluetoothPasswordSet, and an inactive one gives the reverse.
                        return ToDouble(Register.Active("Bluetooth.PasswordSet") ? Double.NaN : Parameter.Get("BTPassword"));
        }


        // Mapping method for register 491
        [RegisterMapping("Bluetooth.PasswordSet", MappingAttrFlags.MapWhenDirty)]
        [MappingParameterDependency("BTPassword", ItemProperty.Raw)]
        [MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.ApplicationData1 | ItemProperty.ApplicationData2)]
        public double MapBluetoothPasswordSet()
        {
                        // This mirrors MapBluetoothPassword with the branches swapped, so while
                        // Register.Active answers the same for both calls, exactly one of the pair
                        // carries the parameter value and the other carries NaN. Its register
                        // dependency names this same register, with ApplicationData1 and
                        // ApplicationData2 listed as inputs.
                        return ToDouble(Register.Active("Bluetooth.PasswordSet") ? Parameter.Get("BTPassword") : Double.NaN);
        }


    } // End SOLDETIX_BEST_LFC100LeLocMappingLibrary
} // End namespace Ixnemex.LFC100.Mapping
