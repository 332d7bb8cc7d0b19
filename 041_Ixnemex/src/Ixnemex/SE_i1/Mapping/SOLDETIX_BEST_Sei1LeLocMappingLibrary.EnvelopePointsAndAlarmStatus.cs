using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.SE_i1.Mapping
{
  public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
  {
    /// <summary>
    /// The key in MappingRegisterDependencyAttribute must match the literal passed to Register.Get
    /// below. If one is renamed without the other, the declared dependency and the register
    /// actually read point at different registers. The published name swaps the dot for an
    /// underscore, so Envelope.X5 becomes Envelope_X5.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.X5", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_X5", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeX53()
    {
      // Only the key literal decides which register is read, not the method name: MapEnvelopeX53
      // reads Envelope.X5.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
    }

    /// <summary>
    /// Same shape as the method above, for Envelope.X6. ReadOnly is set in the flags and the method
    /// takes no argument, so nothing in this body writes to the register.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.X6", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_X6", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeX63()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
    }

    /// <summary>
    /// Published as Envelope_X7. The helper named in MappingHelperMethodDependencyAttribute is the
    /// one the body calls, so changing the helper in one place means changing it in the other.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.X7", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_X7", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeX73()
    {
      // Reads Envelope.X7. The conversion to Double happens here, so the helper's own return type
      // is not seen by callers.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
    }

    /// <summary>
    /// Published as Envelope_X8 with the same flags and item properties as every other parameter in
    /// this file.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.X8", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_X8", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeX83()
    {
      // Reads Envelope.X8 through the same three-step chain as its neighbours.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
    }

    /// <summary>
    /// Published as Envelope_X9. This is the last X key in the file; the Y keys follow.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.X9", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_X9", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeX93()
    {
      // Reads Envelope.X9. Any new X entry needs both the attribute key and this literal set to
      // the same register name.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
    }

    /// <summary>
    /// Published as Envelope_Y1. The envelope methods are laid out in string order of their keys,
    /// which places Y10 directly after Y1.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y1", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y1", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY13()
    {
      // Reads Envelope.Y1; the name MapEnvelopeY13 has an extra trailing digit that takes no part
      // in the lookup.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
    }

    /// <summary>
    /// Envelope.Y10 sorts between Y1 and Y2 as a string, which is why it sits here rather than
    /// after Y9.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y10", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y10", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY103()
    {
      // Reads Envelope.Y10 and returns it as Double without any scaling in this method.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
    }

    /// <summary>
    /// Published as Envelope_Y2, following the same dot-to-underscore rule.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y2", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y2", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY23()
    {
      // Reads Envelope.Y2.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
    }

    /// <summary>
    /// From Y3 on, the method names end in 4 instead of 3. The register is still chosen only by the
    /// key literal, here Envelope.Y3.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y3", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y3", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY34()
    {
      // Reads Envelope.Y3; MapEnvelopeY34 is the method name, Envelope.Y3 is the register.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
    }

    /// <summary>
    /// Published as Envelope_Y4, read-only like the rest.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y4", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y4", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY44()
    {
      // Reads Envelope.Y4 through MapParameterValueNumericDirect before conversion.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
    }

    /// <summary>
    /// Published as Envelope_Y5.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y5", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y5", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY54()
    {
      // Reads Envelope.Y5.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
    }

    /// <summary>
    /// Published as Envelope_Y6.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y6", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y6", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY64()
    {
      // Reads Envelope.Y6.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
    }

    /// <summary>
    /// Published as Envelope_Y7.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y7", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y7", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY74()
    {
      // Reads Envelope.Y7.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
    }

    /// <summary>
    /// Published as Envelope_Y8.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y8", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y8", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY84()
    {
      // Reads Envelope.Y8.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
    }

    /// <summary>
    /// Published as Envelope_Y9, the last envelope entry.
    /// </summary>
    [MappingRegisterDependencyAttribute("Envelope.Y9", ItemProperty.Value)]
    [ParameterMappingAttribute("Envelope_Y9", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapEnvelopeY94()
    {
      // Reads Envelope.Y9.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
    }

    /// <summary>
    /// The AlarmStatus group forms its published names differently from Envelope. Instead of
    /// swapping the dot for an underscore, it prefixes the key with _USER., so AlarmStatus.Count is
    /// published as _USER.AlarmStatus.Count.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Count", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Count", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusCount()
    {
      // Reads AlarmStatus.Count as a plain number through the same helper used for the envelope
      // values.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Count")));
    }

    /// <summary>
    /// CountList is mapped exactly like Count: the register is read through the numeric helper and
    /// returned as one Double, with no list handling in this method.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.CountList", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.CountList", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusCountList()
    {
      // Reads AlarmStatus.CountList.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CountList")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.State.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.State", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.State", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusState()
    {
      // State comes back as a Double. Any meaning attached to particular values is not applied in
      // this method.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.State")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Severity.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Severity", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Severity", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusSeverity()
    {
      // Reads AlarmStatus.Severity as a number, with no ranking or range check here.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Severity")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Locked.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Locked", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Locked", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusLocked()
    {
      // Locked is returned as a Double rather than a bool, so callers that need a flag must
      // compare the number themselves.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Locked")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.ResetLevel.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.ResetLevel", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusResetLevel()
    {
      // Reads AlarmStatus.ResetLevel through the numeric helper.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.ResetLevel")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm1. The numbered alarm entries follow string order of
    /// their keys, as the envelope entries do.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm1", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm1", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm1()
    {
      // Reads AlarmStatus.Alarm1.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
    }

    /// <summary>
    /// AlarmStatus.Alarm10 sorts between Alarm1 and Alarm2 as a string, which is why it appears
    /// here.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm10", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm10", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm10()
    {
      // Reads AlarmStatus.Alarm10.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm2.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm2", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm2", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm2()
    {
      // Reads AlarmStatus.Alarm2.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm3.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm3", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm3", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm3()
    {
      // Reads AlarmStatus.Alarm3.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm4.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm4", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm4", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm4()
    {
      // Reads AlarmStatus.Alarm4.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm5.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm5", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm5", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm5()
    {
      // Reads AlarmStatus.Alarm5.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
    }

    /// <summary>
    /// Published as _USER.AlarmStatus.Alarm6. Alarm7 through Alarm9 have no methods in this file.
    /// </summary>
    [MappingRegisterDependencyAttribute("AlarmStatus.Alarm6", ItemProperty.Value)]
    [ParameterMappingAttribute("_USER.AlarmStatus.Alarm6", MappingAttrFlags.ReadOnly, null, ItemProperty.Name, ItemProperty.DataType, ItemProperty.ItemClass, ItemProperty.AccessType, ItemProperty.SubjectArea, ItemProperty.Subjects)]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public Double MapAlarmStatusAlarm6()
    {
      // Reads AlarmStatus.Alarm6 with the same read, map and convert chain as every other method
      // here.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
    }

  }
}
