using System;

using Ixnemex.Core.Mapping;

using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        // Parameter mapping for _USER.LiquidInject.Enable
        // Register map dependencies: No register dependencies found
        // Parameter map dependencies: FuncIsCO2_Compressor
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_34()
        {
            // Shown only when the parameter's actual value is exactly 0. Any nonzero value, and
            // NaN since it never equals 0, hides the setting.
            return this.ToDouble(this.Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
        }
        
        
        // Parameter mapping for _USER.LiquidInject.OpenDegree
        // Register map dependencies: LiquidInject.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("LiquidInject.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_35()
        {
            // The register's resolved value, user over actual over default, is passed on as the
            // visibility flag.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("LiquidInject.Enable"));
        }
        
        
        // Parameter mapping for _USER.OilInject.Enable
        // Register map dependencies: OilFault.Enable, OilInject.Enable, Envelope.Type
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("OilFault.Enable", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("OilInject.Enable", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
        public double MapParameter_36()
        {
            // Read-only when Envelope.Type is inactive, or when oil injection is actually on
            // (exactly 1) with no user 0 against it, and oil fault is not actually 1 or the user
            // has set it to 0. A user value of 0 therefore unlocks a setting whose actual value
            // would lock it. For example, OilInject actual 1 and user 0 with Envelope.Type active
            // leaves the setting editable.
            return this.ToDouble((this.Register.Active("Envelope.Type") == false || (this.Register.GetActual("OilInject.Enable") == 1.0 && this.Register.GetUser("OilInject.Enable") != 0.0 && (this.Register.GetActual("OilFault.Enable") != 1.0 || this.Register.GetUser("OilFault.Enable") == 0.0))));
        }
        
        
        // Parameter mapping for _USER.OilInject.Enable
        // Register map dependencies: OilFault2.SensorType
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("OilFault2.SensorType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_37()
        {
            // This method sets Visible for the same parameter whose ReadOnly comes from the
            // previous mapping. It is shown only when the sensor type resolves to 5.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5.0);
        }
        
        
        // Parameter mapping for _USER.OilFault.Enable
        // Register map dependencies: OilFault2.SensorType, OilInject.Enable, OilFault2.Enable, OilFault.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("OilFault.Enable", ItemProperty.Actual)]
        [MappingRegisterDependency("OilInject.Enable", ItemProperty.User)]
        [MappingRegisterDependency("OilFault2.Enable", ItemProperty.Actual)]
        [MappingRegisterDependency("OilFault2.SensorType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.OilFault.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_38()
        {
            // && binds tighter than ||, so this reads (OilFault.Enable actual not 1 OR
            // (OilFault2.Enable actual is 1 AND OilInject.Enable user not 0)) AND the resolved
            // sensor type is 5. For example, OilFault actual 1, OilFault2 actual 0 and type 5
            // gives hidden. Adding brackets around the first two terms only would change the
            // result.
            return this.ToDouble((this.Register.GetActual("OilFault.Enable") != 1.0 || this.Register.GetActual("OilFault2.Enable") == 1.0 && this.Register.GetUser("OilInject.Enable") != 0.0) && this.Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5.0);
        }
        
        
        // Parameter mapping for _USER.Log.OperateTime
        [MappingNoDependency()]
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_39()
        {
            // Always hidden, whatever the register values.
            return this.ToDouble(false);
        }
        
        
        // Parameter mapping for _USER.Log.RunTime
        [MappingNoDependency()]
        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_40()
        {
            // Always hidden, whatever the register values.
            return this.ToDouble(false);
        }
        
        
        // Parameter mapping for _USER.MotorStart.Type
        // Register map dependencies: MotorStart.Type
        // Parameter map dependencies: FuncShowTauxHideExtStart
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.User)]
        [MappingParameterDependency("FuncShowTauxHideExtStart", ItemProperty.Visible)]
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double MapParameter_41()
        {
            // The local named visible drives the Enabled property, not Visible. Only the user
            // value of MotorStart.Type is read here; the actual value never disables the setting.
            bool visible;
            double buildInhibit;
            bool funcShowTauxHideExtStart;
            
            visible = true;
            buildInhibit = this.Register.GetUser("MotorStart.Type");
            funcShowTauxHideExtStart = this.Parameter.Visible("FuncShowTauxHideExtStart");
            
            // The two checks only ever clear the flag, so their order does not matter. Type 3 or 4
            // disables the setting only while FuncShowTauxHideExtStart is visible.
            if (funcShowTauxHideExtStart && buildInhibit == 3.0)
            {
                visible = false;
            }
            
            if (funcShowTauxHideExtStart && buildInhibit == 4.0)
            {
                visible = false;
            }
            
            return MappingLibrary.BooleanDouble(visible);
        }
        
        
        // Parameter mapping for _USER.MotorStart.Poles
        // Register map dependencies: MotorStart.Type
        // Parameter map dependencies: _USER.Config.CprType
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Actual, ItemProperty.User)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_42()
        {
            string s;
            double iCPType;
            bool startsWith;
            bool eq;
            
            // Visible only when the compressor type string, trimmed and upper-cased, starts with
            // "OS", and the motor start type resolves to 3. A null string counts as no match, so
            // the parameter is hidden. For example, " os12 " matches.
            s = this.Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            
            if (s != null)
            {
                startsWith = s.Trim().ToUpper().StartsWith("OS");
            }
            else
            {
                startsWith = false;
            }
            
            // This read has no default fallback. If no user or actual value resolves to 3, the
            // parameter stays hidden.
            iCPType = this.Register.GetUserOrActual("MotorStart.Type");
            eq = iCPType == 3.0;
            
            return MappingLibrary.BooleanDouble(startsWith && eq);
        }
        
        
        // Parameter mapping for _USER.MotorStart.Poles
        // Register map dependencies: MotorStart.Poles
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("MotorStart.Poles", ItemProperty.Active)]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double MapParameter_43()
        {
            // Read-only exactly when the MotorStart.Poles register is inactive.
            return this.ToDouble(this.Register.Active("MotorStart.Poles") == false);
        }
        
        
        // Parameter mapping for _USER.MotorStart.UnlType
        // Register map dependencies: MotorStart.Type
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_44()
        {
            // Shown whenever the motor start type is not 3, including when it resolves to NaN.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("MotorStart.Type") != 3.0);
        }
        
        
        // Parameter mapping for _USER.MotorStart.UnlType
        // Register map dependencies: CapacityReg.Valves, MotorStart.UnlType, CapacityReg.CylHeads
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("CapacityReg.Valves", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("CapacityReg.CylHeads", ItemProperty.Default)]
        [ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double MapParameter_45()
        {
            // Enabled unless the valve count equals the default cylinder-head count and the
            // unloader type resolves to 1. Unloader type falls back from user/actual to default
            // and then to 1.0. Valves fall back only to the default. If valves are still NaN, the
            // equality fails and the setting stays enabled. For example, CylHeads default 4,
            // valves 4 and type 1 gives disabled, while valves 3 gives enabled.
            bool removeStepReq;
            double cylHeads;
            double capacityRegValves;
            double motorStartUnlType;
            
            removeStepReq = true;
            // Cylinder heads come from the default only, so a user or actual value for that
            // register never affects this result.
            cylHeads = this.Register.GetDefault("CapacityReg.CylHeads");
            capacityRegValves = this.Register.GetUserOrActual("CapacityReg.Valves");
            motorStartUnlType = this.Register.GetUserOrActual("MotorStart.UnlType");
            
            // The NaN checks must use double.IsNaN, because NaN never compares equal, not even to
            // itself. Without this fallback chain, a missing unloader type would make the == 1.0
            // test below false and leave the setting enabled.
            if (double.IsNaN(motorStartUnlType))
            {
                motorStartUnlType = this.Register.GetDefault("MotorStart.UnlType");
            }
            
            if (double.IsNaN(motorStartUnlType))
            {
                motorStartUnlType = 1.0;
            }
            
            if (double.IsNaN(capacityRegValves))
            {
                capacityRegValves = this.Register.GetDefault("CapacityReg.Valves");
            }
            
            if (capacityRegValves == cylHeads && motorStartUnlType == 1.0)
            {
                removeStepReq = false;
            }
            
            return MappingLibrary.BooleanDouble(removeStepReq);
        }
        
        
        // Parameter mapping for _USER.Output.HeadFan
        // Register map dependencies: HeadFan.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("HeadFan.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Output.HeadFan", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_46()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("HeadFan.Enable"));
        }
        
        
        // Parameter mapping for _USER.Output.OilHeater
        // Register map dependencies: OilHeat.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("OilHeat.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_47()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("OilHeat.Enable"));
        }
        
        
        // Parameter mapping for _USER.OilInject.OpenDegree
        // Register map dependencies: OilInject.Enable, OilInject.ControlType
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("OilInject.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.OilInject.OpenDegree", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("OilInject.ControlType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_48()
        {
            // Both conditions must hold: injection resolves to nonzero and control type resolves
            // to exactly 2.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("OilInject.Enable") != 0.0 && this.Register.GetUserOrActualOrDefault("OilInject.ControlType") == 2.0);
        }
        
        
        // Parameter mapping for _USER.Output.Unloader
        // Register map dependencies: MotorStart.UnlType
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_49()
        {
            // Shown for any nonzero unloader type, including NaN.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("MotorStart.UnlType") != 0.0);
        }
        
        
        // Parameter mapping for _USER.PresLimit.Enable
        // Register map dependencies: Envelope.Type
        // Parameter map dependencies: FuncIsCO2_Compressor
        [ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.None, "PARAMETER_PresLimitEnable_hint", ItemProperty.ReadOnly)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
        public double MapParameter_50()
        {
            // Read-only only for a nonzero FuncIsCO2_Compressor together with an inactive
            // Envelope.Type. Otherwise the setting stays editable.
            return this.ToDouble(this.Parameter.GetActual("FuncIsCO2_Compressor") != 0.0 && this.Register.Active("Envelope.Type") == false);
        }
        
        
        // Parameter mapping for _USER.PresLimit.HighPdisDiff
        // Register map dependencies: PresLimit.Enable
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_51()
        {
            // Visibility follows PresLimit.Enable, as for the other pressure-limit settings.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }
        
        
        // Parameter mapping for _USER.PresLimit.LowPsucDiff
        // Register map dependencies: PresLimit.Enable
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_52()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }
        
        
        // Parameter mapping for _USER.CprStart.WarningState
        // Register map dependencies: CprStart.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("CprStart.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_53()
        {
            // Visibility follows CprStart.Enable, as for ShCycRemain.
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }
        
        
        // Parameter mapping for _USER.CprStart.ShCycRemain
        // Register map dependencies: CprStart.Enable
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("CprStart.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_54()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }
        
        
        // Parameter mapping for _USER.Bluetooth.Enable
        // Register map dependencies: No register dependencies found
        // Parameter map dependencies: FuncShowBluetooth
        [MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapParameter_55()
        {
            // This mirrors the visibility of FuncShowBluetooth.
            return this.ToDouble(this.Parameter.Visible("FuncShowBluetooth"));
        }
        
        
        // Parameter mapping for _USER.Bluetooth.Enable
        // Register map dependencies: Bluetooth.Enable
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Actual, ItemProperty.Active)]
        public double MapParameter_56()
        {
            // Enabled only when Bluetooth.Enable is active and its actual value is not 0. An
            // active register with no actual value stays enabled. HasActualValue is checked first
            // so GetActual is read only when a value exists.
            bool visible;
            
            visible = true;
            
            if (this.Register.Active("Bluetooth.Enable"))
            {
                if (this.Register.HasActualValue("Bluetooth.Enable") && this.Register.GetActual("Bluetooth.Enable") == 0.0)
                {
                    visible = false;
                }
            }
            else
            {
                visible = false;
            }
            
            return MappingLibrary.BooleanDouble(visible);
        }
        
        
        // Parameter mapping for _USER.Bluetooth.IdString
        // Register map dependencies: Bluetooth.Enable
        // Parameter map dependencies: FuncShowBluetooth
        [MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Actual, ItemProperty.User)]
        public string MapParameter_57()
        {
            // The user value counts here, unlike the Enabled mapping, which reads only the actual
            // value. Shown only when FuncShowBluetooth is visible and Bluetooth.Enable resolves to
            // exactly 1.
            return this.ToStr(this.Parameter.Visible("FuncShowBluetooth") && this.Register.GetUserOrActual("Bluetooth.Enable") == 1.0);
        }
        
        
        // Parameter mapping for _USER.Bluetooth.IdString
        // Register map dependencies: Bluetooth.IdString, Bluetooth.PasswordSet
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("Bluetooth.IdString", ItemProperty.ReadOnly)]
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        [MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.Active)]
        public string MapParameter_58()
        {
            // Read-only when the password register is inactive or the ID string register is itself
            // read-only. Either condition alone is enough.
            return this.ToStr(this.Register.Active("Bluetooth.PasswordSet") == false || this.Register.ReadOnly("Bluetooth.IdString"));
        }
        
        
        // Parameter mapping for _USER.PresLimit.HighPdisVal
        // Register map dependencies: PresLimit.Enable
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_59()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }
        
        
        // Parameter mapping for _USER.PresLimit.HighPdisVal
        // Register map dependencies: PresLimit.LowPsucVal, PresLimit.HighPdisVal
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Minimum)]
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Minimum)]
        public double MapParameter_60()
        {
            double value;
            double presLimitLowPsuc;
            
            // The minimum combines the register's own minimum with the current LowPsucVal. For
            // this reason LowPsucVal is declared as an Actual/User dependency, and changing it
            // moves this limit.
            value = this.Register.GetMinimum("PresLimit.HighPdisVal");
            presLimitLowPsuc = this.Register.GetUserOrActual("PresLimit.LowPsucVal");
            
            return MappingLibrary.MostRestrictiveMin(new double[] { value, presLimitLowPsuc });
        }
        
        
        // Parameter mapping for _USER.PresLimit.HighPdisVal
        // Register map dependencies: PresLimit.HighPdisVal
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.All)]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Enabled, ItemProperty.Unit)]
        public double MapParameter_61()
        {
            // One read supplies ReadOnly, Enabled and Unit, which is why the dependency is
            // declared on all properties.
            return this.ToDouble(this.Register.Get("PresLimit.HighPdisVal"));
        }
        
        
        // Parameter mapping for _USER.PresLimit.LowPsucVal
        // Register map dependencies: PresLimit.Enable
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_62()
        {
            return this.ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }
        
        
        // Parameter mapping for _USER.PresLimit.LowPsucVal
        // Register map dependencies: PresLimit.HighPdisVal, PresLimit.LowPsucVal
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Maximum)]
        public double MapParameter_63()
        {
            double value;
            double presLimitHighPdis;
            
            // This mirrors the HighPdisVal minimum: the maximum combines the register's own
            // maximum with the current HighPdisVal, which is declared as an Actual/User
            // dependency.
            value = this.Register.GetMaximum("PresLimit.LowPsucVal");
            presLimitHighPdis = this.Register.GetUserOrActual("PresLimit.HighPdisVal");
            
            return MappingLibrary.MostRestrictiveMax(new double[] { value, presLimitHighPdis });
        }
        
        
        // Parameter mapping for _USER.PresLimit.LowPsucVal
        // Register map dependencies: PresLimit.LowPsucVal
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.All)]
        public double MapParameter_64()
        {
            // One read supplies ReadOnly, Enabled and Unit, which is why the dependency is
            // declared on all properties.
            return this.ToDouble(this.Register.Get("PresLimit.LowPsucVal"));
        }
        
        
        // Parameter mapping for _USER.Input.Pdis
        // Register map dependencies: Input.Pdis
        // Parameter map dependencies: No parameter dependencies found
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Unit)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.All)]
        public double MapParameter_65()
        {
            // ReadOnly and Unit are taken straight from the register.
            return this.ToDouble(this.Register.Get("Input.Pdis"));
        }
        
        
        // Parameter mapping for _USER.Input.Psuc
        // Register map dependencies: Input.Psuc
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("Input.Psuc", ItemProperty.All)]
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Unit)]
        public double MapParameter_66()
        {
            // ReadOnly and Unit are taken straight from the register.
            return this.ToDouble(this.Register.Get("Input.Psuc"));
        }
        
        
        // Parameter mapping for _USER.Control.ControlWord
        // Register map dependencies: Control.ControlWord
        // Parameter map dependencies: No parameter dependencies found
        [MappingRegisterDependency("Control.ControlWord", ItemProperty.All)]
        [ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.WriteMapping, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_67()
        {
            double controlWord;
            
            // This single write mapping covers value, limits, ReadOnly and Enabled through the
            // declared helper.
            controlWord = this.Register.Get("Control.ControlWord");
            
            return this.ToDouble(this.MapParameterValueNumericDirect(controlWord));
        }
    }
}
