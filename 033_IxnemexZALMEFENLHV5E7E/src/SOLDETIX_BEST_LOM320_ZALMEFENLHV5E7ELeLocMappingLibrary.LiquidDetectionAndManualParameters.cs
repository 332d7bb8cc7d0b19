using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// UART Stop Bits
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("LinuxUARTCfg.StopBits", ItemProperty.UpdateWithRecipe)]
        [ParameterMapping("_USER.LinuxUARTCfg.StopBits", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapLinuxUartStopBits()
		{
			// This method sits above the Parameter Mappings region, yet it carries the same
			// attribute set as the methods inside it. The key handed to Register.Get must match
			// the MappingRegisterDependency string and the ParameterMapping path after "_USER."
			// character for character. A rename therefore has to touch all three strings together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.StopBits")));
		}
        #region Parameter Mappings

        #region Configuration
        /// <summary>
        /// ToD sensor Min Oil Sump Temp - 0 == default (-20degC)
        /// </summary>
		[MappingRegisterDependency("LiqDet.SucMinOHTemp", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapLiqDetSucMinOhTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMinOHTemp")));
		}

        /// <summary>
        /// LiqDet.SucMode
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMode", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMode", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetSucMode()
        {
            // The mode comes back as a double, like every other value in this class. No rounding
            // or range check is applied here, so callers that treat the mode as a discrete choice
            // must do their own conversion and validation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMode")));
        }

        /// <summary>
        /// LiqDet.SucMulDetCnt
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMulDetCnt", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetSucMulDetCount()
        {
            // The method name spells out Count, but the lookup uses the abbreviated key exactly as
            // written. When tracing this parameter through logs or device data, search by the key
            // string rather than the method name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMulDetCnt")));
        }

        /// <summary>
        /// LiqDet.SucMulDetTim
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMulDetTim", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetSucMulDetTime()
        {
            // The method name says Time while the key says Tim. The only string that Register.Get
            // and both attributes share is the literal "LiqDet.SucMulDetTim", and it must stay
            // identical in all three places.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMulDetTim")));
        }

        /// <summary>
        /// LiqDet.SucSinDetTim
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucSinDetTim", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetSucSinDetTime()
        {
            // This key differs from the previous method's key by a single token, Sin instead of
            // Mul. When adding or editing methods of this shape, check that the attribute strings
            // and the Register.Get literal all name the same one.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucSinDetTim")));
        }

        /// <summary>
        /// LiqDet.SucStartDel
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucStartDel", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetSucStartDelay()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucStartDel")));
        }

        /// <summary>
        /// LiqDet.TohCntLimit
        /// </summary>
        [MappingRegisterDependency("LiqDet.TohCntLimit", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapLiqDetTohCntLimit()
        {
            // Unlike MapLiqDetSucMulDetCount, this method keeps the Cnt abbreviation in its name.
            // It is the last of the LiqDet keys, and the Manual keys that follow use a separate
            // dotted prefix.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.TohCntLimit")));
        }


        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.AO1_FanSp", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO1_FanSp", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualAo1FanSpeed()
        {
            // Every Manual method's summary reads only "Manual". The key string is therefore the
            // only thing that tells these entries apart in the source, so it is the value to
            // compare when checking an attribute against its Register.Get call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO1_FanSp")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.AO2_CprSp", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualAo2CompressorSetpoint()
        {
            // The method name and the key are worded differently. The key "Manual.AO2_CprSp" is
            // what the two attributes and the lookup share, and it is the string that must change
            // if the register is renamed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO2_CprSp")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.AO3", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualAo3()
        {
            // This key has no suffix after its number, unlike the other AO keys in this group. It
            // is still mapped through the same helper and flags as they are.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO3")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.AO4_FanSp", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO4_FanSp", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualAo4FanSpeed()
        {
            // This method has the same shape as the AO1 method, with only the key number
            // differing. Both must keep distinct keys, or two parameters would read the same
            // register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO4_FanSp")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.FCFreq", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualFcFrequency()
        {
            // The frequency is returned as a plain double with no scaling in this method. Any unit
            // handling lies in the helper or in the code that reads the parameter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.FCFreq")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R1_K1", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR1K1()
        {
            // The R-numbered keys run from R1 through R9, one method each. Adding another one
            // means writing the register dependency, helper dependency and parameter mapping
            // attributes alongside the Register.Get call, all with the same key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R1_K1")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R2_LLV", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR2Llv()
        {
            // This method reads only its own key and shares nothing with the other R-numbered
            // methods. Calling it does not depend on any other mapping having run first.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R2_LLV")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R3_CCH", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR3Cch()
        {
            // The result is returned as a double even if the register holds an on/off style value.
            // The method performs no thresholding, so interpreting nonzero values is left to
            // callers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R3_CCH")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R4_OLC_SE", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR4OlcSe()
        {
            // This key carries two suffix parts after the number, R4_OLC_SE. The full string,
            // including both underscores, must be repeated exactly in both attributes.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R4_OLC_SE")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R5_CTS", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR5Cts()
        {
            // This method has the same lookup, helper call and conversion as its neighbours. Only
            // the key "Manual.R5_CTS" distinguishes it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R5_CTS")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R6_CIC", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R6_CIC", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR6Cic()
        {
            // As with the other Manual entries, the parameter path is "_USER." followed by the
            // register key. The two strings must be kept in step when either one changes.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R6_CIC")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R7_Fan1", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R7_Fan1", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR7Fan1()
        {
            // This key ends in Fan1. The AO1 and AO4 keys also carry fan wording, but all three
            // are separate registers with separate parameter paths.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R7_Fan1")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R8_Fan2", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R8_Fan2", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR8Fan2()
        {
            // This method is paired by naming with the Fan1 method, yet it reads an independent
            // register. Neither method influences the other's value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R8_Fan2")));
        }

        /// <summary>
        /// Manual
        /// </summary>
        [MappingRegisterDependency("Manual.R9_KrRst", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R9_KrRst", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
        public double MapManualR9KrRst()
        {
            // This is the last Manual key. It uses the same CheckWritable flag and output list as
            // the rest of the group.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R9_KrRst")));
        }


        /// <summary>
        /// FanExtra.PreRunEn
        /// </summary>
		[MappingRegisterDependency("FanExtra.PreRunEn", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.FanExtra.PreRunEn", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapFanExtraPreRunEnable()
		{
			// The enable flag is delivered as a double, not a bool. Callers decide what counts as
			// enabled, since this method applies no comparison to the value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunEn")));
		}

        /// <summary>
        /// FanExtra.PreRunActive
        /// </summary>
		[MappingRegisterDependency("FanExtra.PreRunActive", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.FanExtra.PreRunActive", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapFanExtraPreRunActive()
		{
			// This entry carries CheckWritable and UpdateWithRecipe exactly like the configuration
			// values around it. The attributes draw no distinction between it and the other
			// FanExtra entries.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunActive")));
		}

        /// <summary>
        /// FanExtra.Setpoint
        /// </summary>
		[MappingRegisterDependency("FanExtra.Setpoint", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.FanExtra.Setpoint", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapFanExtraSetpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.Setpoint")));
		}

        /// <summary>
        /// FanExtra.AmbTemp
        /// </summary>
		[MappingRegisterDependency("FanExtra.AmbTemp", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.FanExtra.AmbTemp", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapFanExtraAmbientTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.AmbTemp")));
		}

        /// <summary>
        /// FanExtra.PreRunSec
        /// </summary>
		[MappingRegisterDependency("FanExtra.PreRunSec", ItemProperty.UpdateWithRecipe)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.FanExtra.PreRunSec", MappingAttrFlags.CheckWritable, null, ItemProperty.Csv, ItemProperty.DeviceDLog, ItemProperty.DeviceParams, ItemProperty.DataLogHDX, ItemProperty.LeLoc, ItemProperty.ProductCortex, ItemProperty.CortexMIWI)]
		public double MapFanExtraPreRunSeconds()
		{
			// This is the last mapping before both regions close. New parameter mappings meant to
			// sit in the Configuration region belong above the two #endregion lines that follow,
			// each with its three attributes and a matching Register.Get key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSec")));
		}
        #endregion
        #endregion
    }
}
