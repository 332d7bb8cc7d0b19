/*
 * Exposes controller registers as display parameters through attribute-tagged methods. Each
 * attribute names the parameter and property (Value, Readonly, MinValue) a method supplies, plus
 * the registers or parameters it reads. Most Value methods either pass a register through or turn
 * CondNet registers into 0/1 flags. The master/slave flags are built from CondNet.Enabled and
 * CondNet.NodeType. The _USER Readonly methods return 1 when the network is enabled or the node is
 * a slave, and otherwise take the flag from a register. Several of them read sysdwg_Pseudo_IsSlave
 * through Parameter.GetActual and declare it as a parameter dependency, so they rely on that flag
 * computed earlier in the file.
 */
using System;

using Ixnemex.Core;
using Ixnemex.Graph;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E {
  public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary {
    /// <summary>
    /// Passes the Input.Tsuc register through unchanged, so whatever Register.Get returns (NaN
    /// included) becomes the parameter value.
    /// </summary>
    [ParameterMapping("sysdwg_Tsuc", ItemProperty.Value)]
    [MappingRegisterDependency("Input.Tsuc", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Tsuc__value()
{ return Register.Get("Input.Tsuc"); }

    /// <summary>
    /// Constant Readonly of 1 reads no register, so it carries no dependency attribute.
    /// </summary>
    [ParameterMapping("sysdwg_Tsuc", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Tsuc__readonly()
{ return 1; }

    /// <summary>
    /// Same pass-through pattern as sysdwg_Tsuc, here for the Output.Fan1Speed register.
    /// </summary>
    [ParameterMapping("sysdwg_Fan1Speed", ItemProperty.Value)]
    [MappingRegisterDependency("Output.Fan1Speed", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Fan1Speed__value()
{ return Register.Get("Output.Fan1Speed"); }

    [ParameterMapping("sysdwg_Fan1Speed", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Fan1Speed__readonly()
{ return 1; }

    /// <summary>
    /// Pass-through of Output.Fan2Speed, paired with the constant Readonly method below.
    /// </summary>
    [ParameterMapping("sysdwg_Fan2Speed", ItemProperty.Value)]
    [MappingRegisterDependency("Output.Fan2Speed", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Fan2Speed__value()
{ return Register.Get("Output.Fan2Speed"); }

    [ParameterMapping("sysdwg_Fan2Speed", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Fan2Speed__readonly()
{ return 1; }

    /// <summary>
    /// Returns 1 only when CondNet.Enabled is exactly 1 and NodeType lies in 0..2 inclusive. For
    /// example, Enabled 1 with NodeType 2 gives 1, NodeType 3 gives 0, and NaN in either register
    /// gives 0.
    /// </summary>
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_IsMaster", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_IsMaster__value()
{
double enabled = Register.Get("CondNet.Enabled");
if (!Double.IsNaN(enabled))
{
    if (enabled == 1)
    {
        // NodeType is read only after Enabled passes, so a disabled network yields 0 whatever
        // NodeType holds.
        double nodeType = Register.Get("CondNet.NodeType");
        if (!Double.IsNaN(nodeType) && nodeType >= 0 && nodeType <= 2)
        {
            return 1;
        }
    }
}
return 0;
}

    [ParameterMapping("sysdwg_Pseudo_IsMaster", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Pseudo_IsMaster__readonly()
{ return 1; }

    /// <summary>
    /// Same guard as IsMaster but with NodeType in 3..5. The two ranges do not overlap, so IsMaster
    /// and IsSlave are never both 1. Both are 0 when the network is disabled or NodeType falls
    /// outside them, e.g. 6 or 2.5.
    /// </summary>
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_IsSlave", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_IsSlave__value()
{
double enabled = Register.Get("CondNet.Enabled");
if (!Double.IsNaN(enabled))
{
    if (enabled == 1)
    {
        double nodeType = Register.Get("CondNet.NodeType");
        if (!Double.IsNaN(nodeType) && nodeType >= 3 && nodeType <= 5)
        {
            return 1;
        }
    }
}
return 0;
}

    [ParameterMapping("sysdwg_Pseudo_IsSlave", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Pseudo_IsSlave__readonly()
{ return 1; }

    /// <summary>
    /// Uses the IsMaster guard, then requires para &lt;= NodeType + 1. With para 1 and NodeType
    /// &gt;= 0 that test always passes, so HasSlave1 equals IsMaster.
    /// </summary>
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_HasSlave1", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_HasSlave1__value()
{
double para = 1;
double enabled = Register.Get("CondNet.Enabled");
if (!Double.IsNaN(enabled))
{
    if (enabled == 1)
    {
        double nodeType = Register.Get("CondNet.NodeType");
        if (!Double.IsNaN(nodeType) && nodeType >= 0 && nodeType <= 2)
        {
            // NodeType 0 gives 1 <= 1, which is true, so the result is 1.
            if (para <= nodeType + 1) {
                return 1;
            }
        }
    }
}
return 0;
}

    [ParameterMapping("sysdwg_Pseudo_HasSlave1", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Pseudo_HasSlave1__readonly()
{ return 1; }

    /// <summary>
    /// With para 2 the node must be a master with NodeType &gt;= 1. NodeType 0 gives 2 &lt;= 1,
    /// which is false, so 0. NodeType 1 gives 2 &lt;= 2, so 1.
    /// </summary>
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_HasSlave2", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_HasSlave2__value()
{
double para = 2;
double enabled = Register.Get("CondNet.Enabled");
if (!Double.IsNaN(enabled))
{
    if (enabled == 1)
    {
        double nodeType = Register.Get("CondNet.NodeType");
        if (!Double.IsNaN(nodeType) && nodeType >= 0 && nodeType <= 2)
        {
            if (para <= nodeType + 1) {
                return 1;
            }
        }
    }
}
return 0;
}

    [ParameterMapping("sysdwg_Pseudo_HasSlave2", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Pseudo_HasSlave2__readonly()
{ return 1; }

    /// <summary>
    /// With para 3 the test needs NodeType &gt;= 2, and the master range caps it at 2. Only
    /// NodeType exactly 2 yields 1.
    /// </summary>
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_HasSlave3", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_HasSlave3__value()
{
double para = 3;
double enabled = Register.Get("CondNet.Enabled");
if (!Double.IsNaN(enabled))
{
    if (enabled == 1)
    {
        double nodeType = Register.Get("CondNet.NodeType");
        if (!Double.IsNaN(nodeType) && nodeType >= 0 && nodeType <= 2)
        {
            if (para <= nodeType + 1) {
                return 1;
            }
        }
    }
}
return 0;
}

    [ParameterMapping("sysdwg_Pseudo_HasSlave3", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_Pseudo_HasSlave3__readonly()
{ return 1; }

    /// <summary>
    /// One method supplies the constant Readonly of 1 for all twelve listed pseudo parameters,
    /// instead of one method per parameter.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn3twoFans", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn2twoFans", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn1twoFans", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn3InSess", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn2InSess", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn1InSess", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn3Fan", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn2Fan", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn1Fan", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn3lowsoundFan", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn2lowsoundFan", ItemProperty.Readonly)]
    [ParameterMapping("sysdwg_Pseudo_Cn1lowsoundFan", ItemProperty.Readonly)]
    public double MapParameter_sysdwg_ReadOnly_value()
{ return 1; }

    /// <summary>
    /// Inverts the register. A value that is non-zero and not NaN gives 0, while 0 or NaN gives 1.
    /// For example, CN1Fan 2 gives 0 and CN1Fan 0 gives 1.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn1Fan", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN1Fan", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn1Fan__value()
{
double val_CondNet_CN1Fan = Register.Get("CondNet.CN1Fan");
// NaN != 0 is true, so the IsNaN test is what sends NaN to the return 1 path.
if (val_CondNet_CN1Fan != 0 && !Double.IsNaN(val_CondNet_CN1Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Same inversion as Cn1Fan, applied to CondNet.CN2Fan.
    /// </summary>
    [MappingRegisterDependency("CondNet.CN2Fan", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_Cn2Fan", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_Cn2Fan__value()
{
double val_CondNet_CN2Fan = Register.Get("CondNet.CN2Fan");
if (val_CondNet_CN2Fan != 0 && !Double.IsNaN(val_CondNet_CN2Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Same inversion as Cn1Fan, applied to CondNet.CN3Fan.
    /// </summary>
    [MappingRegisterDependency("CondNet.CN3Fan", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_Cn3Fan", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_Cn3Fan__value()
{
double val_CondNet_CN3Fan = Register.Get("CondNet.CN3Fan");
if (val_CondNet_CN3Fan != 0 && !Double.IsNaN(val_CondNet_CN3Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Reads the same register as Cn1Fan but returns 1 only when it equals exactly 1 or is NaN.
    /// Value 0 gives 0, 1 gives 1 and 2 gives 0. With 0 or 1, exactly one of Cn1Fan and this flag
    /// is 1; with NaN both are 1.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn1lowsoundFan", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN1Fan", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn1lowsoundFan__value()
{
double val_CondNet_CN1Fan = Register.Get("CondNet.CN1Fan");
if (val_CondNet_CN1Fan != 1 && !Double.IsNaN(val_CondNet_CN1Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Exact-1 test as for Cn1lowsoundFan, on CondNet.CN2Fan.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn2lowsoundFan", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN2Fan", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn2lowsoundFan__value()
{
double val_CondNet_CN2Fan = Register.Get("CondNet.CN2Fan");
if (val_CondNet_CN2Fan != 1 && !Double.IsNaN(val_CondNet_CN2Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Exact-1 test as for Cn1lowsoundFan, on CondNet.CN3Fan.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn3lowsoundFan", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN3Fan", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn3lowsoundFan__value()
{
double val_CondNet_CN3Fan = Register.Get("CondNet.CN3Fan");
if (val_CondNet_CN3Fan != 1 && !Double.IsNaN(val_CondNet_CN3Fan)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Same inversion as the Fan flags. Non-zero, non-NaN gives 0; zero or NaN gives 1.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn1InSess", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN1InSess", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn1InSess__value()
{
double val_CondNet_CN1InSess = Register.Get("CondNet.CN1InSess");
if (val_CondNet_CN1InSess != 0 && !Double.IsNaN(val_CondNet_CN1InSess)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Inversion of CondNet.CN2InSess, same rule as Cn1InSess.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn2InSess", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN2InSess", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn2InSess__value()
{
double val_CondNet_CN2InSess = Register.Get("CondNet.CN2InSess");
if (val_CondNet_CN2InSess != 0 && !Double.IsNaN(val_CondNet_CN2InSess)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Inversion of CondNet.CN3InSess, same rule as Cn1InSess.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn3InSess", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN3InSess", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn3InSess__value()
{
double val_CondNet_CN3InSess = Register.Get("CondNet.CN3InSess");
if (val_CondNet_CN3InSess != 0 && !Double.IsNaN(val_CondNet_CN3InSess)) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Straight pass-through of the register, with no 0/1 conversion.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn1CapAct", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN1CapAct", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn1CapAct__value()
{ return Register.Get("CondNet.CN1CapAct"); }


    /// <summary>
    /// Pass-through of CondNet.CN2CapAct.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn2CapAct", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN2CapAct", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn2CapAct__value()
{ return Register.Get("CondNet.CN2CapAct"); }


    /// <summary>
    /// Pass-through of CondNet.CN3CapAct.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn3CapAct", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN3CapAct", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn3CapAct__value()
{ return Register.Get("CondNet.CN3CapAct"); }


    /// <summary>
    /// Unlike the Fan and InSess flags there is no NaN test, and NaN != 0 is true. A NaN register
    /// therefore gives 0 here rather than 1.
    /// </summary>
    [MappingRegisterDependency("CondNet.CN1ZALMEFEN", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_Cn1twoFans", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_Cn1twoFans__value()
{
double val_CondNet_CN1ZALMEFEN = Register.Get("CondNet.CN1ZALMEFEN");
if (val_CondNet_CN1ZALMEFEN != 0) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Same rule as Cn1twoFans: only an exact 0 gives 1.
    /// </summary>
    [MappingRegisterDependency("CondNet.CN2ZALMEFEN", ItemProperty.ActualValue)]
    [ParameterMapping("sysdwg_Pseudo_Cn2twoFans", ItemProperty.Value)]
    public double MapParameter_sysdwg_Pseudo_Cn2twoFans__value()
{
double val_CondNet_CN2ZALMEFEN = Register.Get("CondNet.CN2ZALMEFEN");
if (val_CondNet_CN2ZALMEFEN != 0) {
    return 0;
}
return 1;
}


    /// <summary>
    /// Same rule as Cn1twoFans, on CondNet.CN3ZALMEFEN.
    /// </summary>
    [ParameterMapping("sysdwg_Pseudo_Cn3twoFans", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.CN3ZALMEFEN", ItemProperty.ActualValue)]
    public double MapParameter_sysdwg_Pseudo_Cn3twoFans__value()
{
double val_CondNet_CN3ZALMEFEN = Register.Get("CondNet.CN3ZALMEFEN");
if (val_CondNet_CN3ZALMEFEN != 0) {
    return 0;
}
return 1;
}
 
    /// <summary>
    /// The network state comes from the _USER.CondNet.Enabled parameter's actual value, not the
    /// register. Exactly 1 forces Readonly to 1. Any other value, NaN included, hands the decision
    /// to the Control.CapMode register.
    /// </summary>
    [MappingParameterDependency("_USER.CondNet.Enabled", ItemProperty.Value)]
    [MappingRegisterDependency("Control.CapMode", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Control.CapMode", ItemProperty.Readonly)]
    public double MapParameter_ZALMEFEN_USER_Control_CapMode_readonly()
{
double netEnabled = Parameter.GetActual("_USER.CondNet.Enabled");
if (!Double.IsNaN(netEnabled) && netEnabled == 1) {
    return 1;
}
return Register.Get("Control.CapMode");
}


    /// <summary>
    /// Forces Readonly to 1 when either the computed IsSlave flag or the actual Program.Select
    /// register equals 1. For example, IsSlave 0 with Program.Select 1 still gives 1. Only when
    /// neither holds does Capacity.Tset decide.
    /// </summary>
    [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Value)]
    [MappingRegisterDependency("Program.Select", ItemProperty.Value)]
    [MappingRegisterDependency("Capacity.Tset", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Capacity.Tset", ItemProperty.Readonly)]
    public double MapParameter_ZALMEFEN_USER_Capacity_Tset_readonly()
{
double isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
double programSelect = Register.GetActual("Program.Select");
if ((!Double.IsNaN(isSlave) && isSlave == 1) || (!Double.IsNaN(programSelect) && programSelect == 1)) {
    return 1;
}
return Register.Get("Capacity.Tset");
}


    /// <summary>
    /// Same slave-or-program rule as Capacity.Tset, falling back to the Condens.Economy register.
    /// </summary>
    [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Value)]
    [MappingRegisterDependency("Condens.Economy", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Condens.Economy", ItemProperty.Readonly)]
    [MappingRegisterDependency("Program.Select", ItemProperty.Value)]
    public double MapParameter_ZALMEFEN_USER_Condens_Economy_readonly()
{
double isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
double programSelect = Register.GetActual("Program.Select");
if ((!Double.IsNaN(isSlave) && isSlave == 1) || (!Double.IsNaN(programSelect) && programSelect == 1)) {
    return 1;
}
return Register.Get("Condens.Economy");
}


    /// <summary>
    /// Only the slave flag forces 1 here, since Program.Select is not consulted. A master node
    /// therefore takes the value from Capacity.2ndTset.
    /// </summary>
    [MappingRegisterDependency("Capacity.2ndTset", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Capacity.2ndTset", ItemProperty.Readonly)]
    [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Value)]
    public double MapParameter_ZALMEFEN_USER_Capacity_2ndTset_readonly()
{
double isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
if (!Double.IsNaN(isSlave) && isSlave == 1) {
    return 1;
}
return Register.Get("Capacity.2ndTset");
}


    /// <summary>
    /// Slave-only rule like Capacity.2ndTset, falling back to Control.ForceStart.
    /// </summary>
    [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Value)]
    [MappingRegisterDependency("Control.ForceStart", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Control.ForceStart", ItemProperty.Readonly)]
    public double MapParameter_ZALMEFEN_USER_Control_ForceStart_readonly()
{
double isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
if (!Double.IsNaN(isSlave) && isSlave == 1) {
    return 1;
}
return Register.Get("Control.ForceStart");
}


    /// <summary>
    /// While the network is enabled (parameter exactly 1) the node type is locked as read-only;
    /// otherwise the register decides.
    /// </summary>
    [ParameterMapping("_USER.CondNet.NodeType", ItemProperty.Readonly)]
    [MappingParameterDependency("_USER.CondNet.Enabled", ItemProperty.Value)]
    [MappingRegisterDependency("CondNet.NodeType", ItemProperty.ActualValue)]
    public double MapParameter_ZALMEFEN_USER_CondNet_NodeType_readonly()
{
double netEnabled = Parameter.GetActual("_USER.CondNet.Enabled");
if (!Double.IsNaN(netEnabled) && netEnabled == 1) {
    return 1;
}
return Register.Get("CondNet.NodeType");
}


    /// <summary>
    /// Builds the parameter's minimum from two candidates: the register's own minimum and the
    /// Param.MnPsucLim setting. Both go to MostRestrictiveMin, whose result is returned as is.
    /// </summary>
    [ParameterMapping("_USER.Limiter.Psuc_Lim", ItemProperty.MinValue)]
    [MappingRegisterDependency("Limiter.Psuc_Lim", ItemProperty.MinValue)]
    [MappingRegisterDependency("Param.MnPsucLim", ItemProperty.UserValue, ItemProperty.Value, ItemProperty.DefaultValue)]
    public double MapParameter_ZALMEFEN_USER_Limiter_Psuc_Lim_MinValue()
{
double registerMinimum = Register.GetMinimum("Limiter.Psuc_Lim");
// Takes the user value if present, otherwise the actual one.
double minLimit = Register.GetUserOrActual("Param.MnPsucLim");
// If that is NaN, the register default is used so a missing setting still gives a limit.
if (Double.IsNaN(minLimit)) {
  minLimit = Register.GetDefault("Param.MnPsucLim");
}
return MostRestrictiveMin(registerMinimum, minLimit);
}

  }
}
