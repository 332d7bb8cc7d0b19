using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Datalog.Mapping;
// using Ixnemex.Common.Mapping;
// using Ixnemex.Leloc.Mapping;
// using Ixnemex.Core.Mapping.LeLocMsgLib;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary: DORVATIA_A2L_MappingLibrary
	{
		#region Parameters

		
		/// <summary>
		/// <para>Mapping method of parameter with number 157 name='CriticalPressureElectroMagneticValveDifference' unit='[ bar ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.53275", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.53275", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister53275()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53275")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 158 name='CriticalTemperatureElectroMagneticValveDifference' unit='[ K ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.53276", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.53276", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister53276()
		{
		    // Uses the same pattern for "Dorvatia.53276", the K counterpart of the bar parameter
		    // above. The two adjacent keys are fetched in separate Register.Get calls, so neither
		    // value is computed from the other.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53276")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 159 name='EarlyReadoutPeriodOfTime' unit='[ s ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8192", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8192", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8192()
		{
		    // Register 8192 is read here for the "_USER" item and again in
		    // ReadRegister8192ForUser2 at the end of the region. A change to the key or helper
		    // here must be mirrored there if the two items are to stay equal.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8192")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 160 name='ExpansionModuleIoChannelTypes' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8529", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8529", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8529()
		{
		    // The unit is empty, but the value is still delivered as a double. A caller that needs
		    // an integer has to convert it, because this body does no rounding.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 161 name='DorvatiaA2LIoExpansionModuleType' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8453", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8453", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8453()
		{
		    // Methods in this region follow the parameter numbers in the summaries, 157 through
		    // 184, not the register numbers. That is why key 8453 comes after 8529 and before
		    // 8449.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8453")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 162 name='DorvatiaFieldBusType' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8449", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8449", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8449()
		{
		    // The ItemProperty list in ParameterMappingAttribute is identical on every method
		    // here. The dependency attribute names only RawValue, so the register's raw value is
		    // the only declared input.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8449")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 163 name='FieldBusCanAddressStart' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8450", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8450", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8450()
		{
		    // Keys 8449, 8450 and 8451 are consecutive, but each has its own method. No method in
		    // this region reads more than one register.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 164 name='FieldBusComBaudRate' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8451", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8451", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8451()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 165 name='ModbusRtuFieldBusModuleDataType1' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8966", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8966", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8966()
		{
		    // Keys 8961 to 8967 are mapped in the order 8966, 8961, 8965, 8964, 8967, 8963, again
		    // following parameter numbers 165 to 170.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8966")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 166 name='ModbusRtuFieldBusModuleDataType2' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8961", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8961", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8961()
		{
		    // The method takes no arguments, so the register it reads is fixed by the literal key.
		    // Mapping another register means writing a new method with its own key in both the
		    // body and the dependency attribute.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 167 name='ModbusRtuFieldBusModuleParityType' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8965", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8965", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8965()
		{
		    // MappingAttrFlags.Readonly is set here, as on every item in this region. The method
		    // only reads the register and writes nothing back.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 168 name='ModbusRtuFieldBusModuleStopBits' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8964", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8964", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8964()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 169 name='ModbusRtuFieldBusModuleStopTimeoutPeriodOfTime' unit='[ s ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8967", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8967", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8967()
		{
		    // The unit is seconds, as for 8192, 8530 and 9014. None of these bodies converts to
		    // another time unit.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8967")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 170 name='ModbusRtuFieldBusModuleUnitAddress' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8963", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8963", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8963()
		{
		    // The item identifier "_USER.Dorvatia.8963" is the register key with a "_USER."
		    // prefix. Every item in this region follows that pattern except the final one.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8963")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 171 name='OperatingMode' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8196", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8196", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8196()
		{
		    // The mode is returned as a plain double, like the measurements around it. This body
		    // does not map the number to a named mode.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8196")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 172 name='OverheatingClearSpace' unit='[ K ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8197", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8197", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8197()
		{
		    // The K-unit items (8197, 8528 and 53276) take the same direct numeric path as the
		    // unitless settings. That path does not distinguish units.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8197")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 173 name='OverheatingTripMeasuredHighTemperature' unit='[ K ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8528", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8528", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8528()
		{
		    // Key 8528 is one below 8529 (read earlier) and two below 8530 (read next), yet each
		    // is fetched in its own Register.Get call.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8528")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 174 name='PeriodOfTimeUntilOverheatingTrip' unit='[ s ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.8530", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8530", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8530()
		{
		    // Every method does its own lookup, so related registers such as 8528 and 8530 are
		    // fetched at separate moments. This code takes no common snapshot of them.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8530")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 175 name='PressureRatioThreshold' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9020", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9020", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9020()
		{
		    // The 9000-range keys in this region are the even numbers from 9006 to 9020. Each of
		    // the eight is mapped by exactly one method.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9020")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 176 name='PulseFrequencyThresholdLower' unit='[ Hz ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9016", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9016", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9016()
		{
		    // The lower threshold here and the upper threshold in the next method are read
		    // independently. Nothing in these bodies checks that the lower value is below the
		    // upper one.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9016")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 177 name='PulseFrequencyThresholdUpper' unit='[ Hz ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9012", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9012", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9012()
		{
		    // The upper bound uses key 9012, which is numerically below the lower bound's key
		    // 9016. The key order therefore does not show which bound a register holds.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9012")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 178 name='PulseMeasuringTime' unit='[ s ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9014", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9014", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9014()
		{
		    // The helper named in MappingHelperMethodDependencyAttribute must stay identical to
		    // the one called here, MapParameterValueNumericDirect. Otherwise the declared helper
		    // dependency no longer describes the body.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9014")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 179 name='PulsePerSecondConstant' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9018", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9018", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9018()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9018")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 180 name='SuperheatControlDerivativeConstant' unit='[ K*m˛*s/kg ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9010", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9010", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9010()
		{
		    // The compound unit appears only in the summary text; the body neither reads nor
		    // applies it. The three superheat constants at keys 9006, 9008 and 9010 are mapped in
		    // the order 9010, 9006, 9008, following parameter numbers 180 to 182.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9010")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 181 name='SuperheatControlIntegrationConstant' unit='[ m˛/kg ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9006", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9006", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9006()
		{
		    // Reads "Dorvatia.9006" on its own. Its value is not combined with the neighbouring
		    // superheat constants in this code.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9006")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 182 name='SuperheatControlPropotionalConstant' unit='[ m˛/kg ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.9008", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.9008", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister9008()
		{
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9008")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 183 name='ValveCoefficientAtClosed' unit='[]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER.Dorvatia.16521", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.16521", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister16521()
		{
		    // Key 16521 is the only one in the 16000 range here. Apart from the key, the body is
		    // identical to its neighbours and relies on MapParameterValueNumericDirect in the same
		    // way.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16521")));
		}
		/// <summary>
		/// <para>Mapping method of parameter with number 184 name='EarlyReadoutPeriodOfTime2' unit='[ s ]' </para>
		/// </summary>
		[ParameterMappingAttribute("_USER2.Dorvatia.8192", MappingAttrFlags.Readonly, null, ItemProperty.Value, ItemProperty.MetaInfoLocValue, ItemProperty.Timestamp, ItemProperty.Quality, ItemProperty.UnitMetaProp, ItemProperty.Range, ItemProperty.Precision)]
		[MappingRegisterDependencyAttribute("Dorvatia.8192", ItemProperty.RawValue)]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ReadRegister8192ForUser2()
		{
		    // Repeats the body of ReadRegister8192 exactly, with the same key and helper, so both
		    // items expose one register. Only the identifier "_USER2.Dorvatia.8192" and the method
		    // name differ, so a change to how 8192 is mapped must be made in both methods to keep
		    // the items alike.
		    return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8192")));
		}
		#endregion Parameters
	}
}
