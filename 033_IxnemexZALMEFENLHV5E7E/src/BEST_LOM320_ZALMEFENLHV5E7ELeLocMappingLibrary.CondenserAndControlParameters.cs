namespace Ixnemex.ZALMEFEN.LHV5E7E
{
  using System.Linq;
  using Ixnemex.Core.Mapping;
  using Ixnemex.Mapping.Mapping;
  using Ixnemex.Mapping.Models;
  
  public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
  {
    /// <summary>
    /// The key "Compres.StartRun" appears three times: in the mapping name after "_USER.", in the
    /// register dependency and in the Register.Get call below. Every method here keeps these three
    /// strings identical. Editing one without the others leaves the attributes describing a
    /// different register from the one actually read.
    /// </summary>
    [ParameterMappingAttribute("_USER.Compres.StartRun", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Compres.StartRun", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCompresStartRun()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.StartRun")));
    }
    
    /// <summary>
    /// The seven ItemProperty entries passed to ParameterMappingAttribute are the same list, in the
    /// same order, for every method in this class. Copying an existing method to add a parameter
    /// carries this list along unchanged.
    /// </summary>
    [ParameterMappingAttribute("_USER.Compres.TcFanSpeed", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Compres.TcFanSpeed", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCompresTcFanSpeed()
    {
      // The lookup goes purely by the string "Compres.TcFanSpeed"; the C# method name plays no
      // part in which register is read, so renaming the method does not change the mapping.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.TcFanSpeed")));
    }
    
    /// <summary>
    /// The third argument of ParameterMappingAttribute is null here and in every other method of
    /// this class. Apart from the key string, the attribute arguments do not vary between methods.
    /// </summary>
    [ParameterMappingAttribute("_USER.Compres.WinStRst", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Compres.WinStRst", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCompresWinStRst()
    {
      // Uses the same three-step pipeline as the methods above; only the key "Compres.WinStRst"
      // differs.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRst")));
    }
    
    /// <summary>
    /// WinStRun and WinStRst differ only in their last letters. Each method reads its own key, so
    /// they map to separate registers and separate mapping names; a typo between them would
    /// silently swap the two.
    /// </summary>
    [ParameterMappingAttribute("_USER.Compres.WinStRun", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Compres.WinStRun", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCompresWinStRun()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRun")));
    }
    
    /// <summary>
    /// The key "Compres.dtToTamb" begins with a lowercase letter after the dot, while the method
    /// name capitalises it as DtToTamb. The attribute strings and the Register.Get call all keep
    /// the lowercase form.
    /// </summary>
    [ParameterMappingAttribute("_USER.Compres.dtToTamb", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Compres.dtToTamb", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCompresDtToTamb()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.dtToTamb")));
    }
    
    /// <summary>
    /// CondNet.Enabled goes through the same numeric helper as every other parameter here. Callers
    /// therefore receive a double rather than a bool, and any on/off reading is left to them.
    /// </summary>
    [ParameterMappingAttribute("_USER.CondNet.Enabled", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("CondNet.Enabled", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondNetEnabled()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.Enabled")));
    }

    /// <summary>
    /// Like Enabled above, NodeType is returned as a plain double; this method attaches no meaning
    /// to particular values.
    /// </summary>
    [ParameterMappingAttribute("_USER.CondNet.NodeType", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("CondNet.NodeType", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondNetNodeType()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.NodeType")));
    }
    
    /// <summary>
    /// Condens.FanSpeed is a distinct register from Compres.TcFanSpeed earlier in the class, even
    /// though both method names end in FanSpeed.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.FanSpeed", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.FanSpeed", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensFanSpeed()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanSpeed")));
    }
    
    /// <summary>
    /// The method name MapCondensActTcSet drops the underscores and changes the case of
    /// "Condens.Act_Tc_Set". The underscored key is what both the attributes and the lookup use.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.Act_Tc_Set", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.Act_Tc_Set", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensActTcSet()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Act_Tc_Set")));
    }
    
    /// <summary>
    /// Same pattern for "Condens.AmbComp": the mapping name, the dependency and the lookup share
    /// this exact key.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.AmbComp", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.AmbComp", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensAmbComp()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.AmbComp")));
    }
    
    /// <summary>
    /// The key "Condens.TC_StartDiff" keeps its uppercase TC and underscore, while the method name
    /// writes it as TcStartDiff.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.TC_StartDiff", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.TC_StartDiff", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensTcStartDiff()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_StartDiff")));
    }

    /// <summary>
    /// "Condens.Economy" is mapped exactly like its neighbours; any special handling would have to
    /// be written into this method body.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.Economy", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.Economy", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensEconomy()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Economy")));
    }
    
    /// <summary>
    /// Reads "Condens.HeatRecover" and returns it as a double through the shared helper.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.HeatRecover", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.HeatRecover", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensHeatRecover()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.HeatRecover")));
    }
    
    /// <summary>
    /// "Condens.Slope" is returned without any arithmetic applied in this method.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.Slope", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.Slope", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensSlope()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Slope")));
    }
    
    /// <summary>
    /// "Condens.TC_Set_Min" has an uppercase S after the underscore, while the next key,
    /// "Condens.TC_set", has a lowercase s. Each method's strings match its own lookup character
    /// for character, so the case must be preserved when editing either one.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.TC_Set_Min", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.TC_Set_Min", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensTcSetMin()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_Set_Min")));
    }
    
    /// <summary>
    /// The key here is "Condens.TC_set" with a lowercase s, and it is repeated in that exact form
    /// in both attributes and in Register.Get.
    /// </summary>
    [ParameterMappingAttribute("_USER.Condens.TC_set", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Condens.TC_set", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapCondensTcSet()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_set")));
    }
    
    /// <summary>
    /// The Control group begins here and follows the identical attribute set and three-step
    /// pipeline used by the Compres, CondNet and Condens entries.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.CapMode", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.CapMode", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlCapMode()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.CapMode")));
    }
    
    /// <summary>
    /// DI_Func_1 and DI_Func_2 differ only by their trailing digit, which the method names keep as
    /// MapControlDiFunc1 and MapControlDiFunc2.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.DI_Func_1", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.DI_Func_1", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlDiFunc1()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_1")));
    }
    
    /// <summary>
    /// Reads the second of the two DI_Func registers and is independent of the first; neither
    /// method calls the other.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.DI_Func_2", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.DI_Func_2", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlDiFunc2()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_2")));
    }
    
    /// <summary>
    /// "Control.ExtRef" is read through the same helper, so the caller gets a double whatever the
    /// register holds.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.ExtRef", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.ExtRef", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlExtRef()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ExtRef")));
    }
    
    /// <summary>
    /// The key "Control.FC_Mode" appears as FcMode in the method name; the underscored form is the
    /// one that reaches Register.Get.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.FC_Mode", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.FC_Mode", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlFcMode()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_Mode")));
    }
    
    /// <summary>
    /// ForceStart is only read here and returned as a double; this method writes nothing back to
    /// the register.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.ForceStart", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.ForceStart", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlForceStart()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ForceStart")));
    }

    /// <summary>
    /// "Control.MaxOffs" follows the same three-string rule: the mapping name, the dependency and
    /// the lookup key must stay equal.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.MaxOffs", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.MaxOffs", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlMaxOffs()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.MaxOffs")));
    }
    
    [ParameterMappingAttribute("_USER.Control.OilHeat", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.OilHeat", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlOilHeat()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilHeat")));
    }
    
    /// <summary>
    /// "Control.OilReturn" is mapped independently of OilHeat above; the two methods share only the
    /// helper calls.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.OilReturn", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.OilReturn", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlOilReturn()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilReturn")));
    }
    
    /// <summary>
    /// The key "Control.PM_Mode" becomes PmMode in the method name, while the attributes keep the
    /// underscore.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.PM_Mode", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.PM_Mode", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlPmMode()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PM_Mode")));
    }
    
    /// <summary>
    /// The method name writes the key "Control.RFGtype" as RfgType; the lookup and attributes keep
    /// the original mixed case exactly.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.RFGtype", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.RFGtype", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlRfgType()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RFGtype")));
    }
    
    /// <summary>
    /// This is the last entry in the class and follows the same pattern, reading "Control.Runtime"
    /// as a double.
    /// </summary>
    [ParameterMappingAttribute("_USER.Control.Runtime", MappingAttrFlags.ComplexParameter, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.ReadOnly })]
    [MappingRegisterDependencyAttribute("Control.Runtime", ItemProperty.ExecutionBased)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapControlRuntime()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Runtime")));
    }
  }
}
