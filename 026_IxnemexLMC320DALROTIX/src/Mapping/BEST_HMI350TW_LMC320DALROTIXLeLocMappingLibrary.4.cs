using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.LMC320DALROTIX.Mapping;
using Ixnemex.Mapping.Models;
using ItemProperty = Ixnemex.Core.Mapping.ItemProperty;

#nullable enable
#pragma warning disable 1591

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.AtDesignTime
//        , "BEST" // Customer
//        , "HMI350TW" // Product
//        )]
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Template for the direct mappings that follow. The NVMOnly flag and the property list
        /// (default, both validity flags, min, max, 30-minute sample category, unit) are the same
        /// on each. The register dependency declares only ItemProperty.Value. The register name in
        /// MappingRegisterDependency and the string passed to Register.Get must stay identical, so
        /// a rename has to touch both.
        /// </summary>
        [ParameterMapping("_USER.Modbus.Address", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.Address"
            , ItemProperty.Value
        )]
        public double ModbusAddress() // _USER.Modbus.Address
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Address")));
        }

        /// <summary>
        /// Same direct pattern as ModbusAddress; the register name equals the item path with the
        /// _USER prefix removed.
        /// </summary>
        [ParameterMapping("_USER.Defrost.Mode", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Defrost.Mode"
            , ItemProperty.Value
        )]
        public double DefrostMode() // _USER.Defrost.Mode
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.Mode")));
        }

        /// <summary>
        /// Direct mapping of the compressor control mode register. Cpr1Capacity and Cpr2Capacity
        /// below read the other two CprControl registers the same way.
        /// </summary>
        [ParameterMapping("_USER.CprControl.CprMode", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CprControl.CprMode"
            , ItemProperty.Value
        )]
        public double CprMode() // _USER.CprControl.CprMode
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.CprMode")));
        }

        /// <summary>
        /// Direct mapping with no threshold or boolean test in the method. Whatever encoding the
        /// EEVCtrl.OnOff register uses reaches the item as it comes out of the helper.
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.OnOff", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.OnOff"
            , ItemProperty.Value
        )]
        public double EevOnOff() // _USER.EEVCtrl.OnOff
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.OnOff")));
        }

        /// <summary>
        /// The item path ends in Source2, but both the dependency attribute and Register.Get use
        /// Heating.Source. Renaming one of them alone would break the link. Heating.Source is also
        /// read, by its actual value, in HeatingSetpointActive.
        /// </summary>
        [ParameterMapping("_USER.Heating.Source2", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Heating.Source"
            , ItemProperty.Value
        )]
        public double HeatingSource() // _USER.Heating.Source2
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.Source")));
        }

        /// <summary>
        /// As with HeatingSource, the item is HotWater.Source2 while the register read is
        /// HotWater.Source. Keep the attribute and the Get call in step.
        /// </summary>
        [ParameterMapping("_USER.HotWater.Source2", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HotWater.Source"
            , ItemProperty.Value
        )]
        public double HotWaterSource() // _USER.HotWater.Source2
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Source")));
        }

        /// <summary>
        /// First compressor capacity, mapped directly; Cpr2Capacity mirrors it with the
        /// CprControl.Cpr2Cap register.
        /// </summary>
        [ParameterMapping("_USER.CprControl.Cpr1Cap", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CprControl.Cpr1Cap"
            , ItemProperty.Value
        )]
        public double Cpr1Capacity() // _USER.CprControl.Cpr1Cap
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.Cpr1Cap")));
        }

        [ParameterMapping("_USER.CprControl.Cpr2Cap", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CprControl.Cpr2Cap"
            , ItemProperty.Value
        )]
        public double Cpr2Capacity() // _USER.CprControl.Cpr2Cap
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.Cpr2Cap")));
        }

        /// <summary>
        /// Output registers such as this one and ColdPumpOutput are mapped with the same parameter
        /// properties as inputs and settings. Nothing here distinguishes a read-only signal from a
        /// writable parameter.
        /// </summary>
        [ParameterMapping("_USER.Output.HotSidePump", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.HotSidePump"
            , ItemProperty.Value
        )]
        public double HotSidePumpOutput() // _USER.Output.HotSidePump
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotSidePump")));
        }

        /// <summary>
        /// Switch inputs (low, high and bypass pressure) each read their own Input register. No
        /// combination of the three happens in this class.
        /// </summary>
        [ParameterMapping("_USER.Input.LPSwitch", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.LPSwitch"
            , ItemProperty.Value
        )]
        public double LowPressureSwitch() // _USER.Input.LPSwitch
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.LPSwitch")));
        }

        [ParameterMapping("_USER.Input.HPSwitch", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.HPSwitch"
            , ItemProperty.Value
        )]
        public double HighPressureSwitch() // _USER.Input.HPSwitch
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.HPSwitch")));
        }

        [ParameterMapping("_USER.Output.ColdPump", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.ColdPump"
            , ItemProperty.Value
        )]
        public double ColdPumpOutput() // _USER.Output.ColdPump
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPump")));
        }

        [ParameterMapping("_USER.Input.BPSwitch", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.BPSwitch"
            , ItemProperty.Value
        )]
        public double BypassPressureSwitch() // _USER.Input.BPSwitch
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.BPSwitch")));
        }

        /// <summary>
        /// Temperature inputs use the same direct chain. Any unit or scaling comes only from the
        /// helper and the declared Unit property, not from this method.
        /// </summary>
        [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tsuc"
            , ItemProperty.Value
        )]
        public double SuctionTemperature() // _USER.Input.Tsuc
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
        }

        [ParameterMapping("_USER.Input.Tdis", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tdis"
            , ItemProperty.Value
        )]
        public double DischargeTemperature() // _USER.Input.Tdis
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis")));
        }

        [ParameterMapping("_USER.Input.Tmixing", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tmixing"
            , ItemProperty.Value
        )]
        public double MixingTemperature() // _USER.Input.Tmixing
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tmixing")));
        }

        /// <summary>
        /// Direct mapping of the mixing output register; it is paired by name with the
        /// Input.Tmixing temperature above but does not read it.
        /// </summary>
        [ParameterMapping("_USER.Output.MixingVolt", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.MixingVolt"
            , ItemProperty.Value
        )]
        public double MixingVoltageOutput() // _USER.Output.MixingVolt
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MixingVolt")));
        }

        /// <summary>
        /// Computed flag without NVMOnly, supplying only ActualValueValid. Both register
        /// dependencies declare ActualValueValid because the method reads actual values only, never
        /// user values.
        /// </summary>
        [ParameterMapping("_USER.Animate.Heating"
            , null, new[] { ItemProperty.ActualValueValid })]
        [MappingRegisterDependency("HeatSPCtrl.Type"
            , ItemProperty.ActualValueValid
        )]
        [MappingRegisterDependency("Heating.Source"
            , ItemProperty.ActualValueValid
        )]
        public double HeatingSetpointActive() // _USER.Animate.Heating
        {
            // Both registers must have an actual value before either is read. If one is missing
            // the method returns NaN rather than 0.0, so an unknown state stays distinct from an
            // inactive one.
            if (!(Register.HasActualValue("Heating.Source") && Register.HasActualValue("HeatSPCtrl.Type")))
            {
                return double.NaN; // invalid mapping, return NaN
            }
            double x = Register.GetActual("Heating.Source");
            double y = Register.GetActual("HeatSPCtrl.Type");
            // The test uses exact equality on x and strict greater-than on y. Source 3.0 with Type
            // 5.0 gives 1.0. Type 4.0 gives 0.0. Source 3.5 gives 0.0 whatever Type is.
            if (x == 3.0  &&   y > 4.0 )
            {
                return 1.0;
            }
            else
            {
                return 0.0;
            }
        }

        /// <summary>
        /// The seven CurvePoint methods read the same HeatSPCtrl.Curve register with the same test.
        /// All seven items therefore always carry the same value; only their item paths differ. The
        /// property list holds just the 30-minute sample category.
        /// </summary>
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt1"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint1Active() // _USER.HeatSPCtrl.CurPnt1
        {
            // The dependency declares both UserValueValid and ActualValueValid, matching the
            // GetUserOrActual call. Any non-zero curve value, such as 2.0 or -1.0, counts as
            // active. A NaN value also compares unequal to 0.0 and so counts as active too.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt2"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint2Active() // _USER.HeatSPCtrl.CurPnt2
        {
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt3"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint3Active() // _USER.HeatSPCtrl.CurPnt3
        {
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt4"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint4Active() // _USER.HeatSPCtrl.CurPnt4
        {
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt5"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint5Active() // _USER.HeatSPCtrl.CurPnt5
        {
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt6"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint6Active() // _USER.HeatSPCtrl.CurPnt6
        {
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt7"
            , null, new[] { ItemProperty.CategorySample30min })]
        [MappingRegisterDependency("HeatSPCtrl.Curve"
            , ItemProperty.ActualValueValid
            , ItemProperty.UserValueValid
        )]
        public double CurvePoint7Active() // _USER.HeatSPCtrl.CurPnt7
        {
            // Last of the seven identical curve-point flags. None of them takes an index, so
            // another point would need another copy of this method with its own item path.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0.0);
        }

        /// <summary>
        /// Supplies only the SubCategory property and depends solely on the actual value of
        /// Misc.HMI350TUpd.
        /// </summary>
        [ParameterMapping("_USER.Misc.UpdProgress"
            , null, new[] { ItemProperty.SubCategory })]
        [MappingRegisterDependency("Misc.HMI350TUpd"
            , ItemProperty.ActualValueValid
        )]
        public double UpdateInProgress() // _USER.Misc.UpdProgress
        {
            // Only an actual value of exactly 1.0 counts as an update in progress; 0.0, 2.0 and
            // 0.999 all give false. No user value is consulted, unlike the curve-point flags.
            return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1.0);
        }

        /// <summary>
        /// The alarm registers use the same direct chain, NVMOnly flag and full property list as
        /// the parameters above.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Count"
            , ItemProperty.Value
        )]
        public double AlarmCount() // _USER.Alarm.Count
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
        }

        /// <summary>
        /// Active alarm count comes from its own register, Alarm.CountActive. It is not computed
        /// from Alarm.Count or from any alarm code.
        /// </summary>
        [ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.CountActive"
            , ItemProperty.Value
        )]
        public double ActiveAlarmCount() // _USER.Alarm.CountActive
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
        }

        /// <summary>
        /// Direct mapping of the alarm level register; the method applies no grouping or comparison
        /// to the level value.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Level"
            , ItemProperty.Value
        )]
        public double AlarmLevel() // _USER.Alarm.Level
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
        }

        [ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Reset"
            , ItemProperty.Value
        )]
        public double AlarmReset() // _USER.Alarm.Reset
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
        }

        /// <summary>
        /// Alarm.Code1 passes through the same chain, so the code number reaches the item without
        /// any lookup or translation in this method.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.NVMOnly
            , null, new[] { ItemProperty.DefaultValue, ItemProperty.ActualValueValid, ItemProperty.UserValueValid, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.CategorySample30min, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Code1"
            , ItemProperty.Value
        )]
        public double AlarmCode1() // _USER.Alarm.Code1
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
        }

    }
}
