/*
 * Publishes device register and parameter values to a core mapping layer under SOLDETIX and _USER
 * parameter names. Attributes on each public method name the parameter and item properties it
 * supplies and the registers, parameters or helper methods it reads. Most SOLDETIX names are
 * mapped twice: one method returns the raw actual value, and a second, flagged IsToggle, routes
 * the same register through a base helper for the default, range, read-only and text properties.
 * The _USER methods compute Visible and ReadOnly flags from user-or-actual register values, and
 * several fall back to defaults when a read gives NaN. Some flags depend on the visibility of
 * another mapped parameter, so these results chain together.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// Parameter type library for SOLDETIX-BEST on device ZALMEFEN_LHV5E7E_LeLoc.
    /// </summary>
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Current, new [] { "SOLDETIX", "BEST" })]
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        // Hands the property, register and parameter sources to the base class; the Register and
        // Parameter members that every mapping below reads come from there.
        public SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {}

        #region Utility Methods

        // Maps true to 1 and false to 0, so boolean conditions can be returned from methods whose
        // mapped result is numeric.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Identity overload for strings, kept beside the bool form so string mappings use the same
        // ToStr wrapping.
        private string ToStr(string value)
        {
            return value;
        }

        #endregion

        // Mapping methods to allow calls from the core.

        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public string ModuleSerial()
        {
            // Reads the serial register as a string, unlike the numeric mappings, which use
            // Register.Get.
            return this.ToStr(this.Register.GetAsString("Info.Serial"));
        }

        // This and the following plain mappings supply only ActualValue with no flags; each has a
        // Display counterpart further down that maps the same parameter name from the same
        // register.
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        public double CondTemp()
        {
            // The register value is passed through unchanged, with no scaling or unit conversion.
            return this.ToDouble(this.Register.Get("Input.TC"));
        }

        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double EvapTemp()
        {
            return this.ToDouble(this.Register.Get("Input.T0"));
        }

        [MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double OilDiscGasTemp()
        {
            return this.ToDouble(this.Register.Get("Input.Tdis"));
        }

        [MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double Capacity()
        {
            return this.ToDouble(this.Register.Get("Capacity.FC_Freq"));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingRegisterDependency("Capacity.ActTset", ItemProperty.Value)]
        public double CapacitySet()
        {
            return this.ToDouble(this.Register.Get("Capacity.ActTset"));
        }

        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double DischargePressure()
        {
            return this.ToDouble(this.Register.Get("Input.Pdis"));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        public double SuctionPressure()
        {
            return this.ToDouble(this.Register.Get("Input.Psuc"));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingRegisterDependency("Control.Runtime", ItemProperty.Value)]
        public double ComprRunTime()
        {
            return this.ToDouble(this.Register.Get("Control.Runtime"));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingRegisterDependency("Boot.RstCnt", ItemProperty.Value)]
        public double ModulePowerUps()
        {
            return this.ToDouble(this.Register.Get("Boot.RstCnt"));
        }

        // This second mapping for SOLDETIX.ModuleSerial uses the IsToggle flag and supplies default,
        // value, range, read-only and text properties, while ModuleSerial supplies only the actual
        // value. Both must keep reading the same register.
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        public string ModuleSerialDisplay()
        {
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Serial")));
        }

        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        public double CondTempDisplay()
        {
            // Same register as CondTemp, but the value first passes through
            // MapParameterValueNumericDirect, and the attribute set adds the IsToggle flag and the
            // default, user-or-actual, range, read-only and text properties for SOLDETIX.CondTemp.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TC")));
        }

        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EvapTempDisplay()
        {
            // Follows the CondTempDisplay pattern for the evaporation temperature register; keep
            // the register name in step with EvapTemp.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.T0")));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
        public double OilDiscGasTempDisplay()
        {
            // Follows the same pattern for the discharge gas temperature register read by
            // OilDiscGasTemp.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }

        [MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        public double CapacityDisplay()
        {
            // Pairs with Capacity and must read the same frequency register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.FC_Freq")));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Capacity.ActTset", ItemProperty.Value)]
        public double CapacitySetDisplay()
        {
            // Pairs with CapacitySet and must read the same register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.ActTset")));
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        public double DischargePressureDisplay()
        {
            // Pairs with DischargePressure on the same register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctionPressureDisplay()
        {
            // Pairs with SuctionPressure on the same register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Runtime", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        public double ComprRunTimeDisplay()
        {
            // Pairs with ComprRunTime on the same register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.Runtime")));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.IsToggle , null, ItemProperty.DefaultValue , ItemProperty.UserValueOrActualValue , ItemProperty.MinValue , ItemProperty.MaxValue , ItemProperty.ReadOnly , ItemProperty.ValueText)]
        [MappingRegisterDependency("Boot.RstCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ModulePowerUpsDisplay()
        {
            // Pairs with ModulePowerUps on the same register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Boot.RstCnt")));
        }

        [MappingRegisterDependency("FCAPI.ID", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public string ComprSerial()
        {
            // The numeric value from Register.Get is turned into text with ToString, so this
            // serial comes from a number rather than from GetAsString as ModuleSerial does.
            return this.ToStr(this.Register.Get("FCAPI.ID").ToString());
        }

        [MappingParameterDependency("Param.ModelCode", ItemProperty.ActualValue)]
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public string ComprType()
        {
            // The display text of the selected toggle entry is returned, not its numeric code, so
            // SOLDETIX.ComprType carries the model name as the tool lists it.
            return this.ToStr(this.Parameter.GetToggleText("Param.ModelCode"));
        }

        // Reads from Parameter rather than Register, so the value comes from another mapped
        // parameter instead of from a device register.
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double ComprStatus()
        {
            return this.ToDouble(this.Parameter.Get("_INT_CompressorStatus"));
        }

        // Same toggle-text pattern as ComprType, applied to the project code parameter.
        [ParameterMapping("SOLDETIX.ModuleType", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingParameterDependency("Param.ProjectCode", ItemProperty.ActualValue)]
        public string ModuleType()
        {
            return this.ToStr(this.Parameter.GetToggleText("Param.ProjectCode"));
        }

        // Same toggle-text pattern, applied to the refrigerant type parameter.
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        [MappingParameterDependency("Control.RFGtype", ItemProperty.ActualValue)]
        public string RefrType()
        {
            return this.ToStr(this.Parameter.GetToggleText("Control.RFGtype"));
        }

        // Visibility of the liquid injection enable parameter is computed from two registers.
        [MappingRegisterDependency("Control.OilUseRelay", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        [ParameterMapping("_USER.CIC_LiqInj.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        public double LiquidInjectionEnable()
        {
            // Visible when OilReturn is 0 or when OilUseRelay is anything but 3. For example,
            // OilReturn = 1 with OilUseRelay = 3 gives 0 (hidden), and OilReturn = 1 with
            // OilUseRelay = 2 gives 1. A NaN read fails both equality tests, so it counts as
            // visible.
            return this.ToDouble((this.Register.GetUserOrActual("Control.OilReturn") == 0.0) || !(this.Register.GetUserOrActual("Control.OilUseRelay") == 3));
        }

        // Visibility of the temperature setpoint parameter depends on the AutoEmgSpd register.
        [ParameterMapping("_USER.Capacity.ActTset", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        public double CapacityActTsetFlag()
        {
            // Hidden only when AutoEmgSpd is exactly 1; any other value, NaN included, gives 1.
            return this.ToDouble(!(this.Register.GetUserOrActual("Animation.AutoEmgSpd") == 1));
        }

        // Supplies the Visible property of _USER.Compres.AutoEmergEna; AutoEmergEnaPmMode supplies
        // its ReadOnly property, and PsucFCFreqEnable reads the visibility computed here.
        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        public double AutoEmergEnable()
        {
            // Hidden only when FC_Mode equals 1, so a NaN read leaves the parameter visible.
            return this.ToDouble(!(this.Register.GetUserOrActual("Control.FC_Mode") == 1));
        }

        // Supplies ReadOnly for the same parameter as AutoEmergEnable, together with the text key
        // given in the attribute.
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.DefaultValue , ItemProperty.ActualValue)]
        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None , "TXT_DONT_CHANGE_WHEN_ON" , ItemProperty.ReadOnly)]
        public double AutoEmergEnaPmMode()
        {
            // Uses the actual value, not the user value, so a pending user edit of PM_Mode does
            // not change this flag.
            double value = this.Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
            {
                // When no actual value is available, the register default is used instead, as the
                // DefaultValue dependency declares.
                value = this.Register.GetDefault("Control.PM_Mode");
            }
            // Collapses to 0 or 1: PM_Mode 0 gives 0, and 2 gives 1. If the default is also NaN,
            // the comparison fails and the result is 1.
            return (value == 0) ? 0 : 1;
        }

        // Supplies Visible for _USER.Control.OilUseRelay; OilUsePseudoSlave supplies its ReadOnly
        // property.
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.DefaultValue , ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None , null , ItemProperty.Visible)]
        public double OilUseRelayUser()
        {
            // The user-or-actual value is read first, with the register default as a fallback when
            // it is NaN.
            double value = this.Register.GetUserOrActual("Control.OilReturn");
            if (double.IsNaN(value))
            {
                value = this.Register.GetDefault("Control.OilReturn");
            }
            // Passes the condition OilReturn != 0 to the base helper BooleanDouble. This is the
            // opposite of the OilReturn == 0 branch in LiquidInjectionEnable.
            return BooleanDouble(value != 0);
        }

        // ReadOnly flag for _USER.Control.OilUseRelay, taken from a pseudo parameter or, failing
        // that, from the OilReturn register.
        [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.ActualValue)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.Value)]
        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double OilUseRelayPseudoSlave()
        {
            double isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
            // A NaN or any value other than 1 falls through to the register read below.
            if (!double.IsNaN(isSlave) && isSlave == 1)
            {
                // A pseudo-slave setting of 1 forces the result to 1, whatever the OilReturn
                // register holds.
                return 1;
            }
            // Returns the raw register value without reducing it to 0 or 1, so an OilReturn of 2
            // is returned as 2.
            return Register.Get("Control.OilReturn");
        }

        // Head of a visibility chain: OilRRun, OilRetFreq and OilRetRst each copy the visibility
        // of _USER.Compres.OilRLimTim computed here.
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double OilRLimTimEnable()
        {
            // Visible only when OilReturn is exactly 1; the values 0, 2 and NaN all hide it.
            return this.ToDouble(this.Register.GetUserOrActual("Control.OilReturn") == 1);
        }

        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double OilRRunVisible()
        {
            // Copies the visibility of OilRLimTim, so it follows OilReturn == 1 indirectly; the
            // attribute declares that visibility as its input.
            return this.ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        public double OilRetFreqVisible()
        {
            // Same mirrored visibility as OilRRunVisible.
            return this.ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        // OilSwitchEnable and CprOhSwEnable use identical logic on Param.FCInterface; a change to
        // one condition normally belongs in both.
        [ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.DefaultValue , ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        public double OilSwitchEnable()
        {
            // Falls back to the register default when the user-or-actual read is NaN.
            double value = this.Register.GetUserOrActual("Param.FCInterface");
            if (double.IsNaN(value))
            {
                value = this.Register.GetDefault("Param.FCInterface");
            }
            // Only an FCInterface value of 1 produces a true condition for BooleanDouble; 0 and 2
            // do not.
            return BooleanDouble(value == 1);
        }

        [MappingRegisterDependency("Param.FCInterface", ItemProperty.DefaultValue , ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        [ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double CprOhSwEnable()
        {
            // Same user-or-actual read with default fallback as OilSwitchEnable.
            double value = this.Register.GetUserOrActual("Param.FCInterface");
            if (double.IsNaN(value))
            {
                value = this.Register.GetDefault("Param.FCInterface");
            }
            return BooleanDouble(value == 1);
        }

        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        public double OilRetRstVisible()
        {
            // A third mapping that mirrors the visibility of OilRLimTim.
            return this.ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        // Depends both on a register and on the computed visibility of another parameter, so it
        // sits at the end of the AutoEmergEna chain.
        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.ActualValue , ItemProperty.UserValueOrActualValue)]
        [MappingParameterDependency("_USER.Compres.AutoEmergEna", ItemProperty.Visible)]
        public double PsucFCFreqEnable()
        {
            // Both conditions must hold: the AutoEmergEna register must be 0, and
            // _USER.Compres.AutoEmergEna must be visible, which AutoEmergEnable sets false when
            // FC_Mode is 1. For example, FC_Mode = 1 hides this parameter even when AutoEmergEna
            // is 0.
            return this.ToDouble((this.Register.GetUserOrActual("Compres.AutoEmergEna") == 0) && this.Parameter.Visible("_USER.Compres.AutoEmergEna"));
        }

    }
}
