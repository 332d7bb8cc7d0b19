// using Ixnemex.LeLocCommon.Mapping.Context;
using System;
// using Ixnemex.Core.Model;

// using Ixnemex.Mapping.Mapping.Models;
using Ixnemex.Mapping.Models;
using Ixnemex.Core;
// using Ixnemex.Core.Logger;
// using Ixnemex.Core.Remoting;
using Ixnemex.Core.Utility;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Remoting.Client;
// using Ixnemex.Device.Model;
// using Ixnemex.Core.Mapping.Model;
// using Ixnemex.Core.Formatting;
using Ixnemex.Device;
// using Ixnemex.Common.Model.DeviceInfo;
// using Ixnemex.Common.Interfaces.Datalags;
// using Ixnemex.Common.Model.Setting.Settings;
// using Ixnemex.Mapping.Procedures;
// using Ixnemex.LeLocCommon.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Common.Model.ReplayFilter;
// using Ixnemex.LeLocCommon.Mapping.Tools.FunctionHelpers;
// using Ixnemex.Alarms.Core.Model;
// using Ixnemex.Core.Mac.Data;
// using Ixnemex.Common.Model.Setting.Settings.Primitives;


#pragma warning disable 0105
#pragma warning disable 1591

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {




        #region MappingsForPARAMETERS

        /// <summary>
        /// The offset combines P6-27 as the first argument with P6-26 as the second. That is the
        /// higher-numbered register first, matching the order used for scaling. Swapping the
        /// arguments changes the result unless CoefficientCombine is symmetric. If either register
        /// lacks an actual value, the result is NaN, and no value is formed from one half.
        /// </summary>
        [ParameterMapping("_USER.Refrigerant.PressureOffset", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("P6.P6-27", ItemProperty.Value, ItemProperty.Data)]
        [MappingRegisterDependency("P6.P6-26", ItemProperty.Value, ItemProperty.Data)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapPressureOffset()
        {
            /*                         * MAPPING_BEGIN 
             [_USER.Refrigerant.PressureOffset] val(1) = CoefficientCombine(P6.P6-27, P6.P6-26)
                  * MAPPING_END            ADVICE: Don't modify this line      */
           if  ( (!Register.HasActualValue("P6.P6-27")) || (!Register.HasActualValue("P6.P6-26")) )
                     return Double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return CoefficientCombine(Register.Get("P6.P6-27"), Register.Get("P6.P6-26"));
        }

        /// <summary>
        /// Scaling passes P6-29 first and P6-28 second, the same higher-then-lower order as the
        /// offset. The guard checks both registers before CoefficientCombine runs, so a missing
        /// half yields NaN instead of a combined value.
        /// </summary>
        [ParameterMapping("_USER.Refrigerant.PressureScaling", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("P6.P6-28", ItemProperty.Value, ItemProperty.Data)]
        [MappingRegisterDependency("P6.P6-29", ItemProperty.Value, ItemProperty.Data)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapPressureScaling()
        {
            /*                         * MAPPING_BEGIN 
             [_USER.Refrigerant.PressureScaling] val(1) = CoefficientCombine(P6.P6-29, P6.P6-28)
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if ((!Register.HasActualValue("P6.P6-29")) || (!Register.HasActualValue("P6.P6-28")))
                     return Double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return CoefficientCombine(Register.Get("P6.P6-29"), Register.Get("P6.P6-28"));
        }

        /// <summary>
        /// The status word is cast to ushort so the mask works on an integer. The literal 00000001
        /// is the decimal value 1, which equals binary 1, so it keeps bit 0. For example, a status
        /// of 0x65 gives 1 here. With no actual value the input reads NaN rather than 0, so
        /// "unknown" stays distinct from "off".
        /// </summary>
        [ParameterMapping("DI1_Start", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value, ItemProperty.Data)]
        public double MapDi1Start()
        {
            /*                         * MAPPING_BEGIN 
             [DI1_Start] int(1) := [DriveStatus.02] and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.02"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return (ushort)Register.Get("DriveStatus.02") & 00000001;
        }

        /// <summary>
        /// This shifts right by 1 and masks with 1, which keeps bit 1 of DriveStatus.02. For
        /// example, a status of 0x65 (binary 0110 0101) gives 0.
        /// </summary>
        [ParameterMapping("DI2_Force", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value, ItemProperty.Data)]
        public double MapDi2Force()
        {
            /*                         * MAPPING_BEGIN 
             [DI2_Force] int(1) := [DriveStatus.02] srl 1 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.02"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.02") >> 1) & 00000001;
        }

        /// <summary>
        /// This reads bit 2 of DriveStatus.02. For example, 0x65 gives 1.
        /// </summary>
        [ParameterMapping("DI3_Reset", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value, ItemProperty.Data)]
        public double MapDi3Reset()
        {
            /*                         * MAPPING_BEGIN 
             [DI3_Reset] int(1) := [DriveStatus.02] srl 2 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.02"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.02") >> 2) & 00000001;
        }

        /// <summary>
        /// This reads bit 5 of DriveStatus.02. Bits 3 and 4 are not mapped to any input here. For
        /// example, 0x65 gives 1.
        /// </summary>
        [ParameterMapping("DI4_p02", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value, ItemProperty.Data)]
        public double MapDi4P02()
        {
            /*                         * MAPPING_BEGIN 
             [DI4_p02] int(1) := [DriveStatus.02] srl 5 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.02"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.02") >> 5) & 00000001;
            
        }

        /// <summary>
        /// This is a second mapping onto DI4_p02, keyed on AllParameterTypes rather than Data, and
        /// it needs no register. It gives 1 when P1-12 (user value, else actual) equals 2, and 0
        /// for any other value. Unlike the bit mapping, it has no HasActualValue guard, so it never
        /// returns NaN itself.
        /// </summary>
        [ParameterMapping("DI4_p02", 0, null, ItemProperty.AllParameterTypes)]
        [MappingParameterDependency("P1-12", ItemProperty.Data, ItemProperty.Actual)]
        public double MapDi4P02FromMode()
        {
            /*                         * MAPPING_BEGIN 
             [DI4_p02] bool(11) := [P1-12] = 2
                  * MAPPING_END            ADVICE: Don't modify this line      */
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// This reads bit 6 of DriveStatus.02, the next bit after DI4. For example, 0x65 gives 1.
        /// </summary>
        [ParameterMapping("DI5_pc2", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value, ItemProperty.Data)]
        public double MapDi5Pc2()
        {
            /*                         * MAPPING_BEGIN 
             [DI5_pc2] int(1) := [DriveStatus.02] srl 6 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.02"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.02") >> 6) & 00000001;
        }

        /// <summary>
        /// This is the mode-based companion to the DI5_pc2 bit mapping. It gives 1 only when P1-12
        /// equals 2, else 0, and it never reads DriveStatus.02.
        /// </summary>
        [ParameterMapping("DI5_pc2", 0, null, ItemProperty.AllParameterTypes)]
        [MappingParameterDependency("P1-12", ItemProperty.Data, ItemProperty.Actual)]
        public double MapDi5Pc2FromMode()
        {
            /*                         * MAPPING_BEGIN 
             [DI5_pc2] bool(11) := [P1-12] = 2
                  * MAPPING_END            ADVICE: Don't modify this line      */
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// Relay states come from DriveStatus.03, a different word from the digital inputs. This
        /// keeps bit 0. As with the inputs, a missing register gives NaN, not 0.
        /// </summary>
        [ParameterMapping("RL1", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.03", ItemProperty.Value, ItemProperty.Data)]
        public double MapRl1()
        {
            /*                         * MAPPING_BEGIN 
             [RL1] bit(1) := [DriveStatus.03] and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.03"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return (ushort)Register.Get("DriveStatus.03") & 00000001;
        }

        /// <summary>
        /// This reads bit 1 of DriveStatus.03. For example, a value of 0x05 gives 0.
        /// </summary>
        [ParameterMapping("RL2", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.03", ItemProperty.Value, ItemProperty.Data)]
        public double MapRl2()
        {
            /*                         * MAPPING_BEGIN 
             [RL2] bit(1) := [DriveStatus.03] srl 1 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.03"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.03") >> 1) & 00000001;
        }

        /// <summary>
        /// This is the mode-based mapping for RL3, keyed on AllParameterTypes. It gives 1 exactly
        /// when P1-12 equals 2. It sits beside the Data mapping that reads bit 2 of DriveStatus.03,
        /// and the two use different attribute properties.
        /// </summary>
        [ParameterMapping("RL3", 0, null, ItemProperty.AllParameterTypes)]
        [MappingParameterDependency("P1-12", ItemProperty.Data, ItemProperty.Actual)]
        public double MapRl3FromMode()
        {
            /*                         * MAPPING_BEGIN 
             [RL3] bool(11) := [P1-12] = 2
                  * MAPPING_END            ADVICE: Don't modify this line      */
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// This reads bit 2 of DriveStatus.03. For example, 0x05 gives 1.
        /// </summary>
        [ParameterMapping("RL3", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("DriveStatus.03", ItemProperty.Value, ItemProperty.Data)]
        public double MapRl3()
        {
            /*                         * MAPPING_BEGIN 
             [RL3] bit(1) := [DriveStatus.03] srl 2 and 00000001b
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if (!Register.HasActualValue("DriveStatus.03"))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((ushort)Register.Get("DriveStatus.03") >> 2) & 00000001;
            
        }

        /// <summary>
        /// Only the low word (Energy.00) is added unscaled, so Energy.00 is expected to stay below
        /// 1000. For example, Energy.02 = 12 and Energy.00 = 345 give 12 * 1000 + 345 = 12345. Both
        /// registers must have an actual value, or the result is NaN, so a half-read pair never
        /// gives a partial total. Each operand is cast to double before the arithmetic, so the
        /// multiply is done in floating point.
        /// </summary>
        [ParameterMapping("EnergyTotal", 0, null, ItemProperty.Data)]
        [MappingRegisterDependency("Energy.02", ItemProperty.Value, ItemProperty.Data)]
        [MappingRegisterDependency("Energy.00", ItemProperty.Value, ItemProperty.Data)]
        public double MapEnergyTotal()
        {
            /*                         * MAPPING_BEGIN 
             [EnergyTotal] val(0) := ([Energy.02] * 1000) + [Energy.00]
                  * MAPPING_END            ADVICE: Don't modify this line      */
            if ((!Register.HasActualValue("Energy.00")) || (!Register.HasActualValue("Energy.02")))
                     return double.NaN;
                  /*                 * INSERT_MAPPING_CODE_HERE                        */
                 return ((double)Register.Get("Energy.02") * 1000) + (double)Register.Get("Energy.00");

        }

        #endregion


        #region MappingsForREGISTERS

        /// <summary>
        /// This writes the register straight from the named value DriveStatus-02, using that
        /// value's display format. The bit mappings for DI1 to DI5 read this register back.
        /// </summary>
        [RegisterMapping("DriveStatus.02", MappingAttrFlags.Direct)]
        [MappingParameterDependency("DriveStatus-02", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDriveStatus02Register()
        {
            /*                         * MAPPING_BEGIN 
             [DriveStatus.02] := [DriveStatus-02]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveStatus-02"), Parameter.DisplayFormat("DriveStatus-02")));
        }

        /// <summary>
        /// This fills DriveStatus.03 from DriveStatus-03. The RL1 to RL3 bit mappings read it back.
        /// </summary>
        [RegisterMapping("DriveStatus.03", MappingAttrFlags.Direct)]
        [MappingParameterDependency("DriveStatus-03", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDriveStatus03Register()
        {
            /*                         * MAPPING_BEGIN 
             [DriveStatus.03] := [DriveStatus-03]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveStatus-03"), Parameter.DisplayFormat("DriveStatus-03")));
        }

        /// <summary>
        /// DriveStatus.08 is filled from DriveStatus-08 here, and SOLDETIX.CompressorSpeed is also
        /// mapped to the same register name further down.
        /// </summary>
        [RegisterMapping("DriveStatus.08", MappingAttrFlags.Direct)]
        [MappingParameterDependency("DriveStatus-08", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDriveStatus08Register()
        {
            /*                         * MAPPING_BEGIN 
             [DriveStatus.08] := [DriveStatus-08]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveStatus-08"), Parameter.DisplayFormat("DriveStatus-08")));
        }

        /// <summary>
        /// The alarm records use slots 1 to 4 for error code and time, but only slots 1 to 3 for
        /// operating hours. Each slot is copied directly from its numbered named value.
        /// </summary>
        [RegisterMapping("Alarms.ErrorCode-1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_ErrorCode1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsErrorCode1Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.ErrorCode-1] := [Alarms_ErrorCode1]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_ErrorCode1"), Parameter.DisplayFormat("Alarms_ErrorCode1")));
        }

        /// <summary>
        /// This copies the second alarm error code directly, with the display format of
        /// Alarms_ErrorCode2.
        /// </summary>
        [RegisterMapping("Alarms.ErrorCode-2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_ErrorCode2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsErrorCode2Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.ErrorCode-2] := [Alarms_ErrorCode2]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_ErrorCode2"), Parameter.DisplayFormat("Alarms_ErrorCode2")));
        }

        /// <summary>
        /// This copies the third alarm error code directly.
        /// </summary>
        [RegisterMapping("Alarms.ErrorCode-3", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_ErrorCode3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsErrorCode3Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.ErrorCode-3] := [Alarms_ErrorCode3]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_ErrorCode3"), Parameter.DisplayFormat("Alarms_ErrorCode3")));
        }

        /// <summary>
        /// This copies the fourth alarm error code directly. OrgHrs has no fourth slot to pair with
        /// it.
        /// </summary>
        [RegisterMapping("Alarms.ErrorCode-4", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_ErrorCode4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsErrorCode4Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.ErrorCode-4] := [Alarms_ErrorCode4]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_ErrorCode4"), Parameter.DisplayFormat("Alarms_ErrorCode4")));
        }

        /// <summary>
        /// This copies the time of the first alarm record, using the display format of
        /// Alarms_Time1.
        /// </summary>
        [RegisterMapping("Alarms.Time-1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_Time1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsTime1Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.Time-1] := [Alarms_Time1]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_Time1"), Parameter.DisplayFormat("Alarms_Time1")));
        }

        /// <summary>
        /// This copies the time of the second alarm record directly.
        /// </summary>
        [RegisterMapping("Alarms.Time-2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_Time2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsTime2Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.Time-2] := [Alarms_Time2]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_Time2"), Parameter.DisplayFormat("Alarms_Time2")));
        }

        /// <summary>
        /// This copies the time of the third alarm record directly.
        /// </summary>
        [RegisterMapping("Alarms.Time-3", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_Time3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsTime3Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.Time-3] := [Alarms_Time3]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_Time3"), Parameter.DisplayFormat("Alarms_Time3")));
        }

        /// <summary>
        /// This copies the time of the fourth alarm record directly.
        /// </summary>
        [RegisterMapping("Alarms.Time-4", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_Time4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsTime4Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.Time-4] := [Alarms_Time4]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_Time4"), Parameter.DisplayFormat("Alarms_Time4")));
        }

        /// <summary>
        /// This copies the operating hours stored with the first alarm record.
        /// </summary>
        [RegisterMapping("Alarms.OrgHrs-1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_OrgHrs1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsOrgHrs1Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.OrgHrs-1] := [Alarms_OrgHrs1]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgHrs1"), Parameter.DisplayFormat("Alarms_OrgHrs1")));
        }

        /// <summary>
        /// This copies the operating hours stored with the second alarm record.
        /// </summary>
        [RegisterMapping("Alarms.OrgHrs-2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_OrgHrs2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsOrgHrs2Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.OrgHrs-2] := [Alarms_OrgHrs2]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgHrs2"), Parameter.DisplayFormat("Alarms_OrgHrs2")));
        }

        /// <summary>
        /// This copies the operating hours stored with the third alarm record, the last OrgHrs slot
        /// mapped.
        /// </summary>
        [RegisterMapping("Alarms.OrgHrs-3", MappingAttrFlags.Direct)]
        [MappingParameterDependency("Alarms_OrgHrs3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmsOrgHrs3Register()
        {
            /*                         * MAPPING_BEGIN 
             [Alarms.OrgHrs-3] := [Alarms_OrgHrs3]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgHrs3"), Parameter.DisplayFormat("Alarms_OrgHrs3")));
        }
        /// <summary>
        /// P0-60 is filled from SOLDETIX.CondTemp, and the conversion follows that value's display
        /// format.
        /// </summary>
        [RegisterMapping("P0.P0-60", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCondenserTempRegister()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-60] := [SOLDETIX.CondTemp]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));

        }    
        /// <summary>
        /// P0-59 is filled from SOLDETIX.EvapTemp, the register just below the condenser temperature.
        /// </summary>
        [RegisterMapping("P0.P0-59", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapEvapTempRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-59] := [SOLDETIX.EvapTemp]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));

        }    
        /// <summary>
        /// P0-16 is filled directly from SOLDETIX.ColdPlateTemp.
        /// </summary>
        [RegisterMapping("P0.P0-16", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ColdPlateTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapColdPlateTempRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-16] := [SOLDETIX.ColdPlateTemp]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdPlateTemp"), Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));

        }    
        /// <summary>
        /// The register name uses two digits (DriveVars.04), while the mapping line above writes
        /// DriveVars.4. The attribute string is the one given to RegisterMapping.
        /// </summary>
        [RegisterMapping("DriveVars.04", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.PowerModuleTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPowerModuleTempRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [DriveVars.4] := [SOLDETIX.PowerModuleTemp]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.PowerModuleTemp"), Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));

        }    
        /// <summary>
        /// This targets DriveVars.00, which is also the target of the DriveVars-00 mapping below.
        /// The source here is SOLDETIX.MotorCurrent.
        /// </summary>
        [RegisterMapping("DriveVars.00", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.MotorCurrent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMotorCurrentRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [DriveVars.0] := [SOLDETIX.MotorCurrent]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorCurrent"), Parameter.DisplayFormat("SOLDETIX.MotorCurrent")));

        }    
        /// <summary>
        /// P0-11 is filled directly from SOLDETIX.MotorVoltage.
        /// </summary>
        [RegisterMapping("P0.P0-11", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.MotorVoltage", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMotorVoltageRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-11] := [SOLDETIX.MotorVoltage]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorVoltage"), Parameter.DisplayFormat("SOLDETIX.MotorVoltage")));

        }    
        /// <summary>
        /// The attribute names DriveVars.01, while the mapping line above writes DriveVars.1. The
        /// attribute string is the one given to RegisterMapping.
        /// </summary>
        [RegisterMapping("DriveVars.01", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Frequency", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFrequencyRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [DriveVars.1] := [SOLDETIX.Frequency]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Frequency"), Parameter.DisplayFormat("SOLDETIX.Frequency")));

        }    
        /// <summary>
        /// Modbus.ComprLoad is filled from SOLDETIX.Capacity. This is the only target in the Modbus
        /// group.
        /// </summary>
        [RegisterMapping("Modbus.ComprLoad", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Capacity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacityRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [Modbus.ComprLoad] := [SOLDETIX.Capacity]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));

        }    
        /// <summary>
        /// This targets DriveStatus.08, the same register name as the DriveStatus-08 mapping above,
        /// but takes its source from SOLDETIX.CompressorSpeed.
        /// </summary>
        [RegisterMapping("DriveStatus.08", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CompressorSpeed", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompressorSpeedRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [DriveStatus.08] := [SOLDETIX.CompressorSpeed]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CompressorSpeed"), Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));

        }    
        /// <summary>
        /// P0-31 is filled directly from SOLDETIX.ComprRunTime.
        /// </summary>
        [RegisterMapping("P0.P0-31", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComprRunTimeRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-31] := [SOLDETIX.ComprRunTime]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));

        }    
        /// <summary>
        /// P0-65 is filled directly from SOLDETIX.ModuleOperateTime.
        /// </summary>
        [RegisterMapping("P0.P0-65", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapModuleOperateTimeRegister2()
        {
            /*                         * MAPPING_BEGIN 
             [P0.P0-65] := [SOLDETIX.ModuleOperateTime]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));

        }    
        /// <summary>
        /// This targets the same register name as the SOLDETIX.MotorCurrent mapping, with DriveVars-00
        /// as the source.
        /// </summary>
        [RegisterMapping("DriveVars.00", MappingAttrFlags.Direct)]
        [MappingParameterDependency("DriveVars-00", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDriveVars00Register()
        {
            /*                         * MAPPING_BEGIN 
             [DriveVars.00] := [DriveVars-00]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveVars-00"), Parameter.DisplayFormat("DriveVars-00")));

        }    
        /// <summary>
        /// DriveVars.02 is filled directly from DriveVars-02, and no other mapping here targets it.
        /// </summary>
        [RegisterMapping("DriveVars.02", MappingAttrFlags.Direct)]
        [MappingParameterDependency("DriveVars-02", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDriveVars02Register()
        {
            /*                         * MAPPING_BEGIN 
             [DriveVars.02] := [DriveVars-02]
                  * MAPPING_END            ADVICE: Don't modify this line      */

                  /*                 * INSERT_MAPPING_CODE_HERE                        */

                 return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveVars-02"), Parameter.DisplayFormat("DriveVars-02")));
        }
        #endregion



    }
}

#pragma warning restore 0105
#pragma warning restore 1591
