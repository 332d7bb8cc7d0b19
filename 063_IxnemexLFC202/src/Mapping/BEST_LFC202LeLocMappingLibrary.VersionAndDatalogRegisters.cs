using System;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.LeLoc;
// using Ixnemex.DevicelogDecoder;
// using Ixnemex.Mapping.ExceptionHandling;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Runtime;
// using Ixnemex.Mapping.Utils;
using Ixnemex.Device;

namespace Ixnemex.LFC202.Mapping
{
    /// <summary>
    /// This Mapping Library maps logged LFC202 parameters to registers for the BEST mapping
    /// </summary>
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {

        /// <summary>
        /// Maps Register Version Info Sw Build type
        /// </summary>
        /// <returns>The version info sw build type register</returns>
		[RegisterMapping("VerInfoSW.SW_BuildType", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoSW.SW_BuildType", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SoftwareBuildType()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.SW_BuildType"), Parameter.DisplayFormat("_USER.VerInfoSW.SW_BuildType")));
		}
		
        /// <summary>
        /// Maps Register Version Info Sw HW ID
        /// </summary>
        /// <returns>The version info sw HW ID register</returns>
		[RegisterMapping("VerInfoSW.HwID", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoSW.HwID", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double HardwareId()
        {
            // The helper named in MappingHelperMethodDependency must be the one actually called
            // here. If this line moves to another helper, update the attribute to match so the
            // declared dependencies stay accurate.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.HwID"), Parameter.DisplayFormat("_USER.VerInfoSW.HwID")));
		}
		
        /// <summary>
        /// Maps Register Version Info Power ID
        /// </summary>
        /// <returns>The version info software power ID register</returns>
		[RegisterMapping("VerInfoSW.PowerID", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoSW.PowerID", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double PowerId()
        {
            // This follows the same numeric pattern. Value and display format are read from one
            // key, which must match the dependency attribute exactly.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VerInfoSW.PowerID"), Parameter.DisplayFormat("_USER.VerInfoSW.PowerID")));
		}
		
        /// <summary>
        /// Maps Register Version Info file product register
        /// </summary>
        /// <returns>The version info file product register</returns>
		[RegisterMapping("VerInfoFile.Product", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.Product", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ProductName()
        {
            // Text registers follow a different pattern from numeric ones. The value is read
            // through GetAsString, and no display format is passed, because
            // MapRegisterValueTextDirect takes only the string. ToStr fixes the result to the
            // declared string return type. Switching a register between text and numeric means
            // changing the return type, the getter, the helper call and the MapRegisterValue
            // helper named in MappingHelperMethodDependency, all together.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.Product")));
		}
		
        /// <summary>
        /// Maps Register Version Info file motor register
        /// </summary>
        /// <returns>The version info file motor register</returns>
		[RegisterMapping("VerInfoFile.Motor", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.Motor", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MotorName()
        {
            // This uses the text pattern: GetAsString with MapRegisterValueTextDirect, and no
            // display format.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.Motor")));
		}
		
        /// <summary>
        /// Maps Register Version Info file motor B register
        /// </summary>
        /// <returns>The version info file motor B register</returns>
		[RegisterMapping("VerInfoFile.MotorB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.MotorB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MotorBName()
        {
            // The key is "MotorB", separate from "Motor". Keep the B suffix in the label, the
            // attribute and this call.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.MotorB")));
		}
		
        /// <summary>
        /// Maps Register Version Info file FC functions register
        /// </summary>
        /// <returns>The version info file FC functions register</returns>
		[RegisterMapping("VerInfoFile.FcFunctions", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.FcFunctions", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string FcFunctionsName()
        {
            // The text key "_USER.VerInfoFile.FcFunctions" must match the dependency attribute.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.FcFunctions")));
		}
		
        /// <summary>
        /// Maps Register Version Info file Power unit register
        /// </summary>
        /// <returns>The version info file power unit register</returns>
		[RegisterMapping("VerInfoFile.PowerUnit", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.PowerUnit", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string PowerUnitName()
        {
            // This is a text register read by the "PowerUnit" key.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PowerUnit")));
		}
		
        /// <summary>
        /// Maps Register Version Info file Power unit B register
        /// </summary>
        /// <returns>The version info file power unit B register</returns>
		[RegisterMapping("VerInfoFile.PowerUnitB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.PowerUnitB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string PowerUnitBName()
        {
            // The key is "PowerUnitB", separate from "PowerUnit". The suffix must stay consistent
            // in all three places.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PowerUnitB")));
		}
		
        /// <summary>
        /// Maps Register Version Info file CB register
        /// </summary>
        /// <returns>The version info file CB register</returns>
		[RegisterMapping("VerInfoFile.CB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.CB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string CbName()
        {
            // This is a text register read by the "VerInfoFile.CB" key.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.CB")));
		}
		
        /// <summary>
        /// Maps Register Version Info file PB register
        /// </summary>
        /// <returns>The version info file PB register</returns>
		[RegisterMapping("VerInfoFile.PB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoFile.PB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string PbName()
        {
            // This is a text register read by the "VerInfoFile.PB" key.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoFile.PB")));
		}
		
        /// <summary>
        /// Maps Register Version Info HW LFC PN
        /// </summary>
        /// <returns>The version info HW LFC PN register</returns>
		[RegisterMapping("VerInfoHW.LFC_PN", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoHW.LFC_PN", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string LfcPartNumber()
        {
            // The part number is mapped as text, not numeric, so it is read through GetAsString.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.LFC_PN")));
		}
		
        /// <summary>
        /// Maps Register Version Info HW LFC SN
        /// </summary>
        /// <returns>The version info HW LFC SN register</returns>
		[RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoHW.LFC_SN", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string LfcSerialNumber()
        {
            // The serial number is mapped as text through GetAsString and the text helper.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.LFC_SN")));
		}
		
        /// <summary>
        /// Maps Register Version Info HW PIB SN
        /// </summary>
        /// <returns>The version info HW PIB SN register</returns>
		[RegisterMapping("VerInfoHW.PIB_SN", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoHW.PIB_SN", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string PibSerialNumber()
        {
            // The key is "PIB_SN". Do not confuse it with "PIB_PN" in the next method.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.PIB_SN")));
		}
		
        /// <summary>
        /// Maps Register Version Info HW PIB PN
        /// </summary>
        /// <returns>The version info HW PIB PN register</returns>
		[RegisterMapping("VerInfoHW.PIB_PN", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.VerInfoHW.PIB_PN", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string PibPartNumber()
        {
            // The key is "PIB_PN", the part-number counterpart of PIB_SN. Both are text registers.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.PIB_PN")));
		}
		
        /// <summary>
        /// Maps Register Hardware internal DCP 24V0 CB register
        /// </summary>
        /// <returns>The hardware internal DCP 24V0 CB Register</returns>
		[RegisterMapping("HW_Intrn.DcP24V0_CB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.HW_Intrn.DcP24V0_CB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DcP24V0CircuitBreaker()
        {
            // The parameter key, including its exact case and underscores, must match the logged
            // name in all three places. The register label "HW_Intrn.DcP24V0_CB" is that key
            // without the "_USER." prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Intrn.DcP24V0_CB"), Parameter.DisplayFormat("_USER.HW_Intrn.DcP24V0_CB")));
		}
		
        /// <summary>
        /// Maps Register HW Intrn fan control
        /// </summary>
        /// <returns>The HW Intrn Fan control register</returns>
		[RegisterMapping("HW_Intrn.FanControl", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.HW_Intrn.FanControl", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FanControl()
        {
            // The value and format are read by the same key, so both come from the one logged
            // parameter. Keep this key in step with the attribute above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Intrn.FanControl"), Parameter.DisplayFormat("_USER.HW_Intrn.FanControl")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn dropped cnt 1
        /// </summary>
        /// <returns>The Datalog intrn dropped cnt 1 register</returns>
		[RegisterMapping("DatalogIntrn.DroppedCnt1", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt1", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DroppedCount1()
        {
            // DroppedCnt1, DroppedCnt2 and DroppedCnt3 are three separate logged parameters, each
            // mapped to its own register. Copying one method to make another requires changing the
            // index in every occurrence of the key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt1"), Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt1")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn dropped cnt 2
        /// </summary>
        /// <returns>The Datalog intrn dropped cnt 2 register</returns>
		[RegisterMapping("DatalogIntrn.DroppedCnt2", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt2", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DroppedCount2()
        {
            // The index 2 must appear in the label, in the dependency attribute and in both calls
            // here. A stray index would map this register from the wrong counter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt2"), Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt2")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn dropped cnt 3
        /// </summary>
        /// <returns>The Datalog intrn dropped cnt 3 register</returns>
		[RegisterMapping("DatalogIntrn.DroppedCnt3", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.DroppedCnt3", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DroppedCount3()
        {
            // The index 3 must be consistent across the label, the dependency attribute and both
            // reads on this line.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.DroppedCnt3"), Parameter.DisplayFormat("_USER.DatalogIntrn.DroppedCnt3")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn flash busy cnt
        /// </summary>
        /// <returns>The Datalog intrn flash busy cnt register</returns>
		[RegisterMapping("DatalogIntrn.FlashBusyCnt", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.FlashBusyCnt", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FlashBusyCount()
        {
            // This uses the numeric pattern: the value and its display format come from the same
            // "_USER.DatalogIntrn.FlashBusyCnt" key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.FlashBusyCnt"), Parameter.DisplayFormat("_USER.DatalogIntrn.FlashBusyCnt")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A tail
        /// </summary>
        /// <returns>The datalog intrn A tail register</returns>
		[RegisterMapping("DatalogIntrn.A_Tail", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_Tail", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ATail()
        {
            // The A-side and B-side datalog registers differ only by the "A_" or "B_" prefix in
            // the key. When copying between them, change the prefix in the label, the attribute
            // and both calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_Tail"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_Tail")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A nxt erase
        /// </summary>
        /// <returns>The Datalog intrn A nxt erase register</returns>
		[RegisterMapping("DatalogIntrn.A_NxtErase", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtErase", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ANextErase()
        {
            // The method is named ANextErase, but the key keeps the logged spelling "A_NxtErase".
            // The key must not be expanded to match the method name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtErase"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtErase")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A nxt obs
        /// </summary>
        /// <returns>The Datalog intrn A nxt obs register</returns>
		[RegisterMapping("DatalogIntrn.A_NxtObs", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtObs", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ANextObs()
        {
            // The key uses the logged spelling "A_NxtObs", which differs from the method name.
            // Only the key string decides which parameter is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtObs"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtObs")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A high obs
        /// </summary>
        /// <returns>The Datalog intrn A high obs register</returns>
		[RegisterMapping("DatalogIntrn.A_HighObs", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_HighObs", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AHighObs()
        {
            // The "A_" prefix must match in all four places where this key appears.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_HighObs"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_HighObs")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A nxt compact
        /// </summary>
        /// <returns>The Datalog intrn A nxt compact register</returns>
		[RegisterMapping("DatalogIntrn.A_NxtCompact", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_NxtCompact", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ANextCompact()
        {
            // The key keeps the logged spelling "A_NxtCompact" even though the method is named
            // ANextCompact.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_NxtCompact"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_NxtCompact")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn A head
        /// </summary>
        /// <returns>The Datalog intrn A head register</returns>
		[RegisterMapping("DatalogIntrn.A_Head", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.A_Head", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AHead()
        {
            // This reads the A-side head value by the same key as the dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.A_Head"), Parameter.DisplayFormat("_USER.DatalogIntrn.A_Head")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B tail
        /// </summary>
        /// <returns>The Datalog intrn B tail register</returns>
		[RegisterMapping("DatalogIntrn.B_Tail", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_Tail", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BTail()
        {
            // This is the B-side counterpart of ATail. Every occurrence of the key carries the
            // "B_" prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_Tail"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_Tail")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B head B
        /// </summary>
        /// <returns>The Datalog intrn B head B register</returns>
		[RegisterMapping("DatalogIntrn.B_HeadB", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_HeadB", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BHeadB()
        {
            // The key is "B_HeadB", not "B_Head". Both registers exist, so each method must keep
            // its own key in the label, the attribute and both calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_HeadB"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_HeadB")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B nxt erase
        /// </summary>
        /// <returns>The Datalog intrn B nxt erase register</returns>
		[RegisterMapping("DatalogIntrn.B_NxtErase", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtErase", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BNextErase()
        {
            // The key uses the logged spelling "B_NxtErase" and the "B_" prefix throughout.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtErase"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtErase")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B nxt obs
        /// </summary>
        /// <returns>The datalog intrn B nxt obs register</returns>
		[RegisterMapping("DatalogIntrn.B_NxtObs", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtObs", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BNextObs()
        {
            // The key is "B_NxtObs". The method name does not affect which parameter is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtObs"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtObs")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B high obs
        /// </summary>
        /// <returns>The Datalog intrn B high obs register</returns>
		[RegisterMapping("DatalogIntrn.B_HighObs", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_HighObs", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BHighObs()
        {
            // The "B_" prefix must be consistent across the label, the attribute and both reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_HighObs"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_HighObs")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B nxt compact
        /// </summary>
        /// <returns>The datalog intrn B nxt compact register</returns>
		[RegisterMapping("DatalogIntrn.B_NxtCompact", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_NxtCompact", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BNextCompact()
        {
            // The key keeps the logged spelling "B_NxtCompact" even though the method is named
            // BNextCompact.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_NxtCompact"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_NxtCompact")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn B head
        /// </summary>
        /// <returns>The Datalog intrn B head register</returns>
		[RegisterMapping("DatalogIntrn.B_Head", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.B_Head", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double BHead()
        {
            // This is distinct from BHeadB above. The key here is "B_Head" with no trailing B.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.B_Head"), Parameter.DisplayFormat("_USER.DatalogIntrn.B_Head")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Size
        /// </summary>
        /// <returns>The Datalog intrn StOp Size register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Size", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Size", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpSize()
        {
            // The StOp_* registers share the "DatalogIntrn.StOp_" stem. The method names expand it
            // as StoreOp, but the key strings must keep the logged form "StOp".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Size"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Size")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Offset
        /// </summary>
        /// <returns>The Datalog intrn StOp offset register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Offset", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Offset", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpOffset()
        {
            // The key is "StOp_Offset". Value and display format are both read from it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Offset"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Offset")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Action
        /// </summary>
        /// <returns>The Datalog intrn StOp action register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Action", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Action", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpAction()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Action"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Action")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Addr
        /// </summary>
        /// <returns>The Datalog intrn StOp Addr Register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Addr", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Addr", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpAddress()
        {
            // The key is "StOp_Addr", not the spelled-out method name StoreOpAddress.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Addr"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Addr")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Count
        /// </summary>
        /// <returns>The Datalog intrn StOp count register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Count", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Count", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpCount()
        {
            // The key is "StOp_Count", and it must match the dependency attribute exactly.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Count"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Count")));
		}
		
        /// <summary>
        /// Maps Register Datalog intrn StOp Abs
        /// </summary>
        /// <returns>The Datalog intrn StOp Abs register</returns>
		[RegisterMapping("DatalogIntrn.StOp_Abs", MappingAttrFlags.RegisterLabel)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Abs", ItemProperty.ItemGroups)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StoreOpAbsolute()
        {
            // The key is "StOp_Abs", which differs from the method name StoreOpAbsolute. Only the
            // string decides which parameter is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Abs"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Abs")));
		}
    }
    
}
