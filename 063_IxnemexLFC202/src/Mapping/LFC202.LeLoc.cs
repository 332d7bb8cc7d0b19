// Auto generated!

#pragma warning disable 1591 // Suppress comments for code in this file


using MapAttr = Ixnemex.Mapping.Models.MappingAttrFlags;
using ItmProp = Ixnemex.Core.Mapping.ItemProperty;

namespace Ixnemex.LFC202.Mapping
{
	public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
	{
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.B_NxtObs'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_NxtObs", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_NxtObs", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapNextObservation()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_NxtObs")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.B_HighObs'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_HighObs", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_HighObs", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapHighObservation()
		{
		    // The string passed to Register.Get must match the name in the
		    // MappingRegisterDependencyAttribute above. The attribute states the dependency and
		    // the body acts on it, so renaming one without the other makes the declared register
		    // and the register actually read disagree.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_HighObs")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.B_NxtCompact'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_NxtCompact", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_NxtCompact", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapNextCompact()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_NxtCompact")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.B_Head'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_Head", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_Head", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapHead()
		{
		    // The method keeps no state and reads the register afresh through Register.Get on each
		    // call. Two calls in a row can return different values if the register changes between
		    // them.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_Head")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Size'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Size", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Size", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpSize()
		{
		    // The name 'DatalogIntrn.StOp_Size' sits in three places: the register dependency
		    // attribute, the parameter attribute (with the '_USER.' prefix) and this Register.Get
		    // call. All three must be edited together when the register is renamed.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Size")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Offset'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Offset", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Offset", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpOffset()
		{
		    // The parameter routines in this file read a register and yield a parameter value. The
		    // register routines further down run the other way, reading a parameter and its
		    // display format to yield a register value.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Offset")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Action'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Action", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Action", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpAction()
		{
		    // MapParameterValueNumericDirect gets only the register value, with no display format
		    // argument. The register routines below also pass Parameter.DisplayFormat, so the two
		    // helpers are called with different inputs.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Action")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Addr'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Addr", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Addr", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpAddress()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Addr")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Count'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Count", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Count", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpCount()
		{
		    // Each parameter routine from MapNextObservation to MapStackOpResult carries the same
		    // seven ItemProperty entries and the same ReadWrite register dependency. Nothing
		    // shares these lists, so a routine that needs a different set must have its own
		    // attribute edited.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Count")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Abs'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Abs", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Abs", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpAbsolute()
		{
		    // MappingHelperMethodDependencyAttribute names "MapParameterValueNumericDirect" as a
		    // plain string. It has to be kept equal to the helper actually called on this line by
		    // hand, since the compiler does not check the string against the call.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Abs")));
		}
		
		/// <summary>
		/// Map routine for parameter '_USER.DatalogIntrn.StOp_Result'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.StOp_Result", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.StOp_Result", Ixnemex.Mapping.Models.MappingAttrFlags.Decode, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.LifeText,
			ItmProp.ValueList,
			ItmProp.LowLimitAlarm,
			ItmProp.HighLimitAlarm,
			ItmProp.InitialValue,
			ItmProp.HighLimit,
			ItmProp.LowLimit})]
		public double MapStackOpResult()
		{
		    // This is the last of the register-to-parameter routines. As in each routine above it,
		    // the third ParameterMappingAttribute argument is null, and ReadWrite appears only on
		    // the register dependency, not in the parameter's property list.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Result")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.RO_Setpoint'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.RO_Setpoint", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.RO_Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapRoSetpoint()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RO_Setpoint"), Parameter.DisplayFormat("_USER.Control.RO_Setpoint")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.ActualValue'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.ActualValue", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.ActualValue", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapActualValue2()
		{
		    // Register 'Control.ActualValue' is fed by parameter '_USER.Control.ActualValue'.
		    // Stripping the '_USER.' prefix from the parameter key gives the register name, the
		    // reverse of the parameter routines above, which add the prefix.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ActualValue"), Parameter.DisplayFormat("_USER.Control.ActualValue")));
		}
		
		/// <summary>
		/// Map routine for register 'FC_Status.StatusCmd'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FC_Status.StatusCmd", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FC_Status.StatusCmd", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFcStatusCommand()
		{
		    // Both this routine and MapModbusFcStatusCommand carry RegisterMappingAttribute
		    // 'FC_Status.StatusCmd'. This one reads the '_USER.' parameter and that one reads the
		    // '_MODBUSDOC.' parameter, so changing the register name means editing both routines.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.StatusCmd"), Parameter.DisplayFormat("_USER.FC_Status.StatusCmd")));
		}
		
		/// <summary>
		/// Map routine for register 'FC_Status.StatusState'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FC_Status.StatusState", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FC_Status.StatusState", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFcStatusState2()
		{
		    // The display format is read with the same key as the value. If the key in one call
		    // changes but not in the other, the helper receives the value of one parameter and the
		    // format of another.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.StatusState"), Parameter.DisplayFormat("_USER.FC_Status.StatusState")));
		}
		
		/// <summary>
		/// Map routine for register 'FC_Status.OutCurrent'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FC_Status.OutCurrent", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FC_Status.OutCurrent", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFcOutCurrent2()
		{
		    // The key appears four times: twice in the attributes and twice on this line. A rename
		    // must touch every occurrence, or the declared dependency and the parameter actually
		    // read diverge.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.OutCurrent"), Parameter.DisplayFormat("_USER.FC_Status.OutCurrent")));
		}
		
		/// <summary>
		/// Map routine for register 'COM_Config.StopBits'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM_Config.StopBits", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM_Config.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapComStopBits2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.StopBits"), Parameter.DisplayFormat("_USER.COM_Config.StopBits")));
		}
		
		/// <summary>
		/// Map routine for register 'FC_Status.StatusCmd'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_MODBUSDOC.FC_Status.StatusCmd", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FC_Status.StatusCmd", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapModbusFcStatusCommand()
		{
		    // This is the second mapping for register 'FC_Status.StatusCmd'. It differs from
		    // MapFcStatusCommand only in the '_MODBUSDOC.' prefix, which appears in the dependency
		    // attribute and in both lookups on this line.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusCmd"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusCmd")));
		}
		
		/// <summary>
		/// Map routine for register 'FC_Status.StatusState'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_MODBUSDOC.FC_Status.StatusState", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FC_Status.StatusState", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapModbusFcStatusState2()
		{
		    // This routine is paired with MapFcStatusState2 for register 'FC_Status.StatusState'.
		    // It reads the '_MODBUSDOC.' parameter's value and display format instead of the
		    // '_USER.' ones.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusState"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusState")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.FC_CtrlWord'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.FC_CtrlWord", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.FC_CtrlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFcControlWord()
		{
		    // The routine is stateless: each call looks up the parameter and its format anew and
		    // keeps nothing. The register value therefore reflects the parameter as it stands at
		    // call time.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_CtrlWord"), Parameter.DisplayFormat("_USER.Control.FC_CtrlWord")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.FC_StatusWrd'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.FC_StatusWrd", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.FC_StatusWrd", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFcStatusWord2()
		{
		    // Unlike the parameter routines above, register routines carry no ItemProperty list on
		    // RegisterMappingAttribute. Only the register name and the Decode flag are given
		    // there.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_StatusWrd"), Parameter.DisplayFormat("_USER.Control.FC_StatusWrd")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.SerCtrlWord'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.SerCtrlWord", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.SerCtrlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapSerialControlWord()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.SerSetpoint'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.SerSetpoint", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.SerSetpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapSerialSetpoint2()
		{
		    // Value and format both come from '_USER.Control.SerSetpoint'. The helper name in
		    // MappingHelperMethodDependencyAttribute, 'MapRegisterValueNumericDirect', is a plain
		    // string and must be kept equal to the method called here by hand.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerSetpoint"), Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
		}
		
		/// <summary>
		/// Map routine for register 'Control.AlarmReset'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.AlarmReset", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.AlarmReset", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapAlarmReset2()
		{
		    // The parameter key is '_USER.' plus the register name, so 'Control.AlarmReset' is fed
		    // from '_USER.Control.AlarmReset'. The helper receives the value as its first argument
		    // and the display format as its second.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.AlarmReset"), Parameter.DisplayFormat("_USER.Control.AlarmReset")));
		}
		
		/// <summary>
		/// Map routine for register 'ApplStatus.SpdSetpoint'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ApplStatus.SpdSetpoint", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplStatus.SpdSetpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapSpeedSetpoint2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.SpdSetpoint"), Parameter.DisplayFormat("_USER.ApplStatus.SpdSetpoint")));
		}
		
		/// <summary>
		/// Map routine for register 'ApplStatus.MotorSpeed'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ApplStatus.MotorSpeed", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplStatus.MotorSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapMotorSpeed2()
		{
		    // No unit scaling happens in this method. The only inputs besides the parameter value
		    // are its display format and the helper's own logic.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.MotorSpeed"), Parameter.DisplayFormat("_USER.ApplStatus.MotorSpeed")));
		}
		
		/// <summary>
		/// Map routine for register 'ApplStatus.OutCurLimIdx'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ApplStatus.OutCurLimIdx", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplStatus.OutCurLimIdx", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapOutCurrentLimitIndex2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.OutCurLimIdx"), Parameter.DisplayFormat("_USER.ApplStatus.OutCurLimIdx")));
		}
		
		/// <summary>
		/// Map routine for register 'ApplStatus.PwrFlwLimIdx'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ApplStatus.PwrFlwLimIdx", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplStatus.PwrFlwLimIdx", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapPowerFlowLimitIndex2()
		{
		    // The RegisterMappingAttribute name 'ApplStatus.PwrFlwLimIdx' and the parameter key
		    // here differ only by the '_USER.' prefix, so they must be kept in step when either is
		    // renamed.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.PwrFlwLimIdx"), Parameter.DisplayFormat("_USER.ApplStatus.PwrFlwLimIdx")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.FaultWord'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.FaultWord", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.FaultWord", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapFaultWord2()
		{
		    // The fault word is returned as a double, and this method does no bit masking or bit
		    // testing. Any decoding of individual bits happens outside this routine.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.FaultWord"), Parameter.DisplayFormat("_USER.AlarmStatus.FaultWord")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.CriticalWord'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.CriticalWord", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.CriticalWord", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapCriticalWord2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CriticalWord"), Parameter.DisplayFormat("_USER.AlarmStatus.CriticalWord")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.WarningWord'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.WarningWord", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.WarningWord", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapWarningWord2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.WarningWord"), Parameter.DisplayFormat("_USER.AlarmStatus.WarningWord")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.Alarm1'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm1", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm1", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapAlarm12()
		{
		    // Registers 'AlarmStatus.Alarm1' through 'AlarmStatus.Alarm4' each have one routine
		    // reading the matching '_USER.AlarmStatus.AlarmN' parameter. Adding a fifth means
		    // repeating this pattern with the new key in the attributes and in both lookups.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.Alarm2'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm2", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm2", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapAlarm22()
		{
		    // This reads the value and format of '_USER.AlarmStatus.Alarm2'. The same key appears
		    // in the dependency attribute, and the register name in RegisterMappingAttribute is
		    // that key without '_USER.'.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.Alarm3'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm3", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm3", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapAlarm32()
		{
		    // Like its neighbours, this third alarm routine carries the Decode flag and a single
		    // parameter dependency with ReadWrite, and reads value and format from the same key.
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
		}
		
		/// <summary>
		/// Map routine for register 'AlarmStatus.Alarm4'.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm4", new Ixnemex.Core.Mapping.ItemProperty[] {
			ItmProp.ReadWrite})]
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm4", Ixnemex.Mapping.Models.MappingAttrFlags.Decode)]
		public double MapAlarm42()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
		}
		
	}
}
