using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping;

public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
{
    /// <summary>
    /// Publishes "ActualValue" from the register "Modbus.ActualValue": dropping the "Modbus."
    /// prefix gives the published name. The key appears twice, once in MappingRegisterDependency
    /// and once in Register.Get. The two strings are not linked, so a rename must change both.
    /// </summary>
    [ParameterMapping("ActualValue", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Modbus.ActualValue", new[] { ItemProperty.Value })]
    public double MapActualValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ActualValue")));

    /// <summary>
    /// Same pattern for "Setpoint", but the three attributes are in a different order. Attribute
    /// order has no effect in C#, so reordering them is harmless. The only flag given is
    /// MappingAttrFlags.Read, and nothing in this class writes the register back.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Modbus.Setpoint", new[] { ItemProperty.Value })]
    [ParameterMapping("Setpoint", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapSetpoint() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Setpoint")));

    /// <summary>
    /// "P0.P0-44" becomes the published name "P0-44", and the method name spells the same number as
    /// Parameter44. Adding a parameter means changing all three of these, plus the key in the body.
    /// </summary>
    [ParameterMapping("P0-44", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P0.P0-44", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP0Parameter44() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-44")));

    /// <summary>
    /// MappingHelperMethodDependency names the helper that the body calls. If the body switches to
    /// a different helper, this string must change with it, or the declared dependency no longer
    /// matches what runs.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P0-46", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P0.P0-46", new[] { ItemProperty.Value })]
    public double MapP0Parameter46() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-46")));

    /// <summary>
    /// "ControlWord" goes through the same numeric helper as the measured values and comes back as
    /// a plain double. No bits are split out or masked here.
    /// </summary>
    [ParameterMapping("ControlWord", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("Modbus.ControlWord", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapControlWord() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ControlWord")));

    /// <summary>
    /// "StatusWord" is read exactly like "ControlWord", from "Modbus.StatusWord". As in every
    /// mapping in this class, the third ParameterMapping argument is null.
    /// </summary>
    [ParameterMapping("StatusWord", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Modbus.StatusWord", new[] { ItemProperty.Value })]
    public double MapStatusWord() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.StatusWord")));

    /// <summary>
    /// The seven ItemProperty entries in ParameterMapping are the same in every method here and
    /// never include Value. Value appears only in the register dependency, which matches the body
    /// reading just that register.
    /// </summary>
    [MappingRegisterDependency("P0.P0-59", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P0-59", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapP0Parameter59() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P0-60", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P0.P0-60", new[] { ItemProperty.Value })]
    public double MapP0Parameter60() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));

    /// <summary>
    /// Trace: key "P0.P0-61" gives published name "P0-61" and method MapP0Parameter61. The register
    /// dependency string repeats the key verbatim.
    /// </summary>
    [MappingRegisterDependency("P0.P0-61", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P0-61", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapP0Parameter61() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-61")));

    /// <summary>
    /// Same chain for "P0-62". The attributes are listed helper first, then register, then
    /// parameter, and the order carries no meaning.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P0.P0-62", new[] { ItemProperty.Value })]
    [ParameterMapping("P0-62", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapP0Parameter62() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-62")));

    /// <summary>
    /// Published as "P0-65" from "P0.P0-65". This is the last mapping whose key starts with "P0.".
    /// </summary>
    [MappingRegisterDependency("P0.P0-65", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P0-65", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapP0Parameter65() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-65")));

    [MappingRegisterDependency("P1.P1-01", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P1-01", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    public double MapP1Parameter01() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-01")));

    /// <summary>
    /// "P1-02" from "P1.P1-02". Besides the register, the only other input is the shared helper, so
    /// results depend on that helper's handling of the register.
    /// </summary>
    [ParameterMapping("P1-02", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P1.P1-02", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP1Parameter02() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-02")));

    /// <summary>
    /// "P1-03" from "P1.P1-03". The method takes no arguments, so which register is read is fixed
    /// entirely by the literal key.
    /// </summary>
    [ParameterMapping("P1-03", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P1.P1-03", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP1Parameter03() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-03")));

    /// <summary>
    /// "P1-04" from "P1.P1-04". Here ParameterMapping sits between the two dependency attributes,
    /// which changes nothing.
    /// </summary>
    [MappingRegisterDependency("P1.P1-04", new[] { ItemProperty.Value })]
    [ParameterMapping("P1-04", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP1Parameter04() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-04")));

    /// <summary>
    /// "P1-06" from "P1.P1-06". The method-name suffix 06 keeps its leading zero, matching the key.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P1-06", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P1.P1-06", new[] { ItemProperty.Value })]
    public double MapP1Parameter06() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-06")));

    [MappingRegisterDependency("P1.P1-07", new[] { ItemProperty.Value })]
    [ParameterMapping("P1-07", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP1Parameter07() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-07")));

    /// <summary>
    /// "P1-08" from "P1.P1-08". Keep the published name and the key suffix identical when editing.
    /// The code itself does not check that they agree.
    /// </summary>
    [ParameterMapping("P1-08", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P1.P1-08", new[] { ItemProperty.Value })]
    public double MapP1Parameter08() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-08")));

    /// <summary>
    /// "P1-09" from "P1.P1-09". This mapping is read-only like the others and declares the same
    /// seven item properties.
    /// </summary>
    [ParameterMapping("P1-09", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P1.P1-09", new[] { ItemProperty.Value })]
    public double MapP1Parameter09() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-09")));

    /// <summary>
    /// "P1-10" from "P1.P1-10". The suffix has two digits with no padding needed, unlike 01 to 09.
    /// </summary>
    [ParameterMapping("P1-10", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P1.P1-10", new[] { ItemProperty.Value })]
    public double MapP1Parameter10() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-10")));

    /// <summary>
    /// "P1-12" from "P1.P1-12". The chain is the same: register, then the direct numeric helper,
    /// then conversion to double.
    /// </summary>
    [ParameterMapping("P1-12", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P1.P1-12", new[] { ItemProperty.Value })]
    public double MapP1Parameter12() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-12")));

    /// <summary>
    /// "P1-13" from "P1.P1-13". This is the last mapping whose key starts with "P1.".
    /// </summary>
    [MappingRegisterDependency("P1.P1-13", new[] { ItemProperty.Value })]
    [ParameterMapping("P1-13", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP1Parameter13() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-13")));

    /// <summary>
    /// Keys from here on start with "P2.". Trace: "P2.P2-03" gives published name "P2-03" and
    /// method MapP2Parameter03.
    /// </summary>
    [ParameterMapping("P2-03", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P2.P2-03", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP2Parameter03() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-03")));

    /// <summary>
    /// "P2-04" from "P2.P2-04". The register dependency lists only ItemProperty.Value, the single
    /// register property this body uses.
    /// </summary>
    [ParameterMapping("P2-04", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P2.P2-04", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP2Parameter04() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-04")));

    /// <summary>
    /// "P2-05" from "P2.P2-05". The helper dependency string matches the method called in the body.
    /// </summary>
    [ParameterMapping("P2-05", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P2.P2-05", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP2Parameter05() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-05")));

    /// <summary>
    /// "P2-06" from "P2.P2-06". Here the register dependency comes first, and attribute order is
    /// irrelevant.
    /// </summary>
    [MappingRegisterDependency("P2.P2-06", new[] { ItemProperty.Value })]
    [ParameterMapping("P2-06", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP2Parameter06() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-06")));

    /// <summary>
    /// "P2-07" from "P2.P2-07". No range checks or scaling happen in this method itself.
    /// </summary>
    [ParameterMapping("P2-07", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P2.P2-07", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapP2Parameter07() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-07")));

    /// <summary>
    /// "P2-08" from "P2.P2-08". It is read with the same Read flag and null third argument as every
    /// other mapping.
    /// </summary>
    [ParameterMapping("P2-08", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("P2.P2-08", new[] { ItemProperty.Value })]
    public double MapP2Parameter08() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-08")));

    /// <summary>
    /// The last mapping publishes "P2-15" from "P2.P2-15". The key is still repeated in
    /// MappingRegisterDependency and Register.Get, and both must change together.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [ParameterMapping("P2-15", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.ReadOnly })]
    [MappingRegisterDependency("P2.P2-15", new[] { ItemProperty.Value })]
    public double MapP2Parameter15() => ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-15")));
}
