using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.LeLoc;
// using Ixnemex.DataFoundation.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
// using static Ixnemex.Mapping.Mapping.Methods.ModuleLibraryExtendedProperties;

namespace Ixnemex.VARIPACK2.Mapping
{
  public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
  {

    /// <summary>
    /// A register key is a group prefix, a dot and the parameter name. The text after the dot must
    /// match the name in MappingParameterDependency and the name passed to both Parameter calls, so
    /// renaming one without the others leaves the declared dependency pointing at a different
    /// parameter than the one actually read.
    /// </summary>
    [RegisterMappingAttribute("Modbus.CrcErrCnt", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("CrcErrCnt", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadCrcErrorCount()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CrcErrCnt"), Parameter.DisplayFormat("CrcErrCnt")));
    }

    /// <summary>
    /// Like every mapping in this list, this one carries ReadOnly and has only a getter. No method
    /// here accepts a value, so nothing in this list can push a new counter value back.
    /// </summary>
    [RegisterMappingAttribute("Modbus.TotalMsgCnt", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("TotalMsgCnt", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadTotalMessageCount()
    {
      // Each counter is read by its own call and no method here combines or compares them. Any
      // difference or ratio between the message counters has to be computed by whoever calls these
      // methods.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("TotalMsgCnt"), Parameter.DisplayFormat("TotalMsgCnt")));
    }

    [RegisterMappingAttribute("Modbus.SlaveMsgCnt", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("SlaveMsgCnt", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadSlaveMessageCount()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SlaveMsgCnt"), Parameter.DisplayFormat("SlaveMsgCnt")));
    }

    [RegisterMappingAttribute("Modbus.SentMsgCnt", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("SentMsgCnt", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadSentMessageCount()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SentMsgCnt"), Parameter.DisplayFormat("SentMsgCnt")));
    }

    /// <summary>
    /// Numbered parameters repeat their group in the key. The prefix "P0." is followed by the full
    /// id "P0-21". The method name drops the dot and hyphen, so "P0-21" becomes ReadParameterP021.
    /// </summary>
    [RegisterMappingAttribute("P0.P0-21", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-21", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP021()
    {
      // Worked trace for this id: Parameter.Get("P0-21") and Parameter.DisplayFormat("P0-21") are
      // passed to the helper, and the value it returns becomes the Double for register "P0.P0-21".
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-21"), Parameter.DisplayFormat("P0-21")));
    }

    /// <summary>
    /// The P0 ids are not contiguous: 21, 31, 41 to 44 and 46 appear here, while 45 and the ids
    /// between 21 and 31 do not. Only an id listed here has a register method in this list.
    /// </summary>
    [RegisterMappingAttribute("P0.P0-31", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-31", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP031()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-31"), Parameter.DisplayFormat("P0-31")));
    }

    [RegisterMappingAttribute("P0.P0-41", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-41", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP041()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-41"), Parameter.DisplayFormat("P0-41")));
    }

    [RegisterMappingAttribute("P0.P0-42", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-42", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP042()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-42"), Parameter.DisplayFormat("P0-42")));
    }

    [RegisterMappingAttribute("P0.P0-43", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-43", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP043()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-43"), Parameter.DisplayFormat("P0-43")));
    }

    /// <summary>
    /// The four adjacent ids P0-41 to P0-44 each get their own method. No range or array mapping is
    /// used, so each new id needs a full method with its three attributes.
    /// </summary>
    [RegisterMappingAttribute("P0.P0-44", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-44", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP044()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-44"), Parameter.DisplayFormat("P0-44")));
    }

    [RegisterMappingAttribute("P0.P0-46", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-46", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP046()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-46"), Parameter.DisplayFormat("P0-46")));
    }

    /// <summary>
    /// Modbus keys reappear after the first P0 block. A mapping's group comes only from the prefix
    /// string in its key, not from where the method sits in the file.
    /// </summary>
    [RegisterMappingAttribute("Modbus.Setpoint", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("Setpoint", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadSetpoint()
    {
      // No scaling, offset or clamping happens in this method. Any unit handling depends on
      // MapRegisterValueNumericDirect and on the display format handed to it.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Setpoint"), Parameter.DisplayFormat("Setpoint")));
    }

    [RegisterMappingAttribute("Modbus.ActualValue", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("ActualValue", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadActualValue()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ActualValue"), Parameter.DisplayFormat("ActualValue")));
    }

    /// <summary>
    /// ControlWord is returned as one whole Double like the counters. No bits are masked or split
    /// out here, so callers that need single flags must extract them from the returned number.
    /// </summary>
    [RegisterMappingAttribute("Modbus.ControlWord", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("ControlWord", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadControlWord()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ControlWord"), Parameter.DisplayFormat("ControlWord")));
    }

    [RegisterMappingAttribute("Modbus.StatusWord", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("StatusWord", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadStatusWord()
    {
      // StatusWord follows the same whole-value path as ControlWord, with no bit extraction in
      // this method.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("StatusWord"), Parameter.DisplayFormat("StatusWord")));
    }

    /// <summary>
    /// The P0 group resumes with P0-59 to P0-62 and then P0-65, so P0-63 and P0-64 have no mapping
    /// in this list.
    /// </summary>
    [RegisterMappingAttribute("P0.P0-59", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-59", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP059()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-59"), Parameter.DisplayFormat("P0-59")));
    }

    [RegisterMappingAttribute("P0.P0-60", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-60", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP060()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-60"), Parameter.DisplayFormat("P0-60")));
    }

    [RegisterMappingAttribute("P0.P0-61", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-61", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP061()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-61"), Parameter.DisplayFormat("P0-61")));
    }

    [RegisterMappingAttribute("P0.P0-62", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-62", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP062()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-62"), Parameter.DisplayFormat("P0-62")));
    }

    [RegisterMappingAttribute("P0.P0-65", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P0-65", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP065()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-65"), Parameter.DisplayFormat("P0-65")));
    }

    /// <summary>
    /// The P1 group starts at P1-01. P1-05 and P1-11 are skipped, so only the ids written out below
    /// are readable through this list.
    /// </summary>
    [RegisterMappingAttribute("P1.P1-01", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-01", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP101()
    {
      // Method names must stay unique within the class, so an id whose digits collapse to an
      // existing name under the drop-the-hyphen rule would clash. For example, "P1-01" already
      // produces ReadParameterP101.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-01"), Parameter.DisplayFormat("P1-01")));
    }

    [RegisterMappingAttribute("P1.P1-02", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-02", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP102()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-02"), Parameter.DisplayFormat("P1-02")));
    }

    [RegisterMappingAttribute("P1.P1-03", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-03", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP103()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-03"), Parameter.DisplayFormat("P1-03")));
    }

    [RegisterMappingAttribute("P1.P1-04", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-04", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP104()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-04"), Parameter.DisplayFormat("P1-04")));
    }

    [RegisterMappingAttribute("P1.P1-06", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-06", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP106()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-06"), Parameter.DisplayFormat("P1-06")));
    }

    [RegisterMappingAttribute("P1.P1-07", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-07", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP107()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-07"), Parameter.DisplayFormat("P1-07")));
    }

    [RegisterMappingAttribute("P1.P1-08", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-08", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP108()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-08"), Parameter.DisplayFormat("P1-08")));
    }

    [RegisterMappingAttribute("P1.P1-09", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-09", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP109()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-09"), Parameter.DisplayFormat("P1-09")));
    }

    [RegisterMappingAttribute("P1.P1-10", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-10", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP110()
    {
      // Two-digit suffixes keep their leading digit, so "P1-10" maps to ReadParameterP110. The
      // register key "P1.P1-10" keeps the hyphen.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-10"), Parameter.DisplayFormat("P1-10")));
    }

    [RegisterMappingAttribute("P1.P1-12", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-12", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP112()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-12"), Parameter.DisplayFormat("P1-12")));
    }

    [RegisterMappingAttribute("P1.P1-13", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P1-13", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP113()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-13"), Parameter.DisplayFormat("P1-13")));
    }

    /// <summary>
    /// The P2 group starts at P2-03 and runs without a gap to P2-08.
    /// </summary>
    [RegisterMappingAttribute("P2.P2-03", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-03", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP203()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-03"), Parameter.DisplayFormat("P2-03")));
    }

    [RegisterMappingAttribute("P2.P2-04", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-04", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP204()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-04"), Parameter.DisplayFormat("P2-04")));
    }

    [RegisterMappingAttribute("P2.P2-05", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-05", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP205()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-05"), Parameter.DisplayFormat("P2-05")));
    }

    [RegisterMappingAttribute("P2.P2-06", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-06", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP206()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-06"), Parameter.DisplayFormat("P2-06")));
    }

    [RegisterMappingAttribute("P2.P2-07", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-07", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP207()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-07"), Parameter.DisplayFormat("P2-07")));
    }

    [RegisterMappingAttribute("P2.P2-08", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-08", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP208()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-08"), Parameter.DisplayFormat("P2-08")));
    }

    /// <summary>
    /// After P2-08 the P2 ids jump to 15, 21, 26, 27 and 37. Each remaining entry still uses the
    /// same one-line body, with only the name string changing.
    /// </summary>
    [RegisterMappingAttribute("P2.P2-15", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-15", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP215()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-15"), Parameter.DisplayFormat("P2-15")));
    }

    [RegisterMappingAttribute("P2.P2-21", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-21", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP221()
    {
      // The name string appears four times per mapping: in the key, in the dependency attribute
      // and in both Parameter calls. Copying a method for a new id means changing all four places.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-21"), Parameter.DisplayFormat("P2-21")));
    }

    [RegisterMappingAttribute("P2.P2-26", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-26", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP226()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-26"), Parameter.DisplayFormat("P2-26")));
    }

    [RegisterMappingAttribute("P2.P2-27", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-27", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP227()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-27"), Parameter.DisplayFormat("P2-27")));
    }

    [RegisterMappingAttribute("P2.P2-37", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P2-37", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP237()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-37"), Parameter.DisplayFormat("P2-37")));
    }

    /// <summary>
    /// The P3 group covers the contiguous ids P3-02 to P3-05, each mapped the same way as the
    /// groups before it.
    /// </summary>
    [RegisterMappingAttribute("P3.P3-02", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P3-02", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP302()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-02"), Parameter.DisplayFormat("P3-02")));
    }

    [RegisterMappingAttribute("P3.P3-03", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P3-03", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP303()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-03"), Parameter.DisplayFormat("P3-03")));
    }

    [RegisterMappingAttribute("P3.P3-04", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P3-04", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP304()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-04"), Parameter.DisplayFormat("P3-04")));
    }

    [RegisterMappingAttribute("P3.P3-05", MappingAttrFlags.ReadOnly)]
    [MappingParameterDependency("P3-05", ItemProperty.Value)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public Double ReadParameterP305()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-05"), Parameter.DisplayFormat("P3-05")));
    }
  }
}
