namespace Ixnemex.LFC202.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// The mapping library for the LFC202LeLoc device
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("9258fe48c28f19e343e2fa031d384e37055adc68", CodeGenTime.NotSupported, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
		/// <summary>
		/// Maps the target register to a value: _USER.SetpointCfg.SetpointMax
		/// </summary>
		[RegisterMapping("SetpointCfg.SetpointMax", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.SetpointCfg.SetpointMax", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSetpointMax2()
		{
			// The key "_USER.SetpointCfg.SetpointMax" appears three times here: in the dependency
			// attribute, in Parameter.Get and in Parameter.DisplayFormat. All three must stay
			// identical, or the declared dependency and the value actually read will point at
			// different parameters. The register name is the same path without the "_USER."
			// prefix.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SetpointCfg.SetpointMax"), Parameter.DisplayFormat("_USER.SetpointCfg.SetpointMax")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.SerialCtlCfg.SerCtrlSrc
		/// </summary>
		[RegisterMapping("SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.SerialCtlCfg.SerCtrlSrc", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerialCtrlSource()
		{
			// The value and its display format are read from the same parameter key, so
			// MapRegisterValueNumericDirect gets the format that belongs to that value. Nothing in
			// this method translates the value, so the parameter's numeric code is what reaches
			// the SerCtrlSrc register.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerialCtlCfg.SerCtrlSrc")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.SerialCtlCfg.TimeoutFnct
		/// </summary>
		[RegisterMapping("SerialCtlCfg.TimeoutFnct", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.SerialCtlCfg.TimeoutFnct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerialTimeoutFunction2()
		{
			// The timeout function is handled like any other number. No lookup table sits between
			// the parameter and the register, so the parameter's numeric code must already match
			// what the register expects.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerialCtlCfg.TimeoutFnct")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.SerialCtlCfg.TimeoutTm
		/// </summary>
		[RegisterMapping("SerialCtlCfg.TimeoutTm", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.SerialCtlCfg.TimeoutTm", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerialTimeoutTime()
		{
			// No bounds check is made here. A zero or out-of-range timeout reaches the register
			// exactly as MapRegisterValueNumericDirect returns it.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerialCtlCfg.TimeoutTm")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.Service.ResetParams
		/// </summary>
		[RegisterMapping("Service.ResetParams", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Service.ResetParams", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapServiceResetParams2()
		{
			// ResetParams is mapped as a plain value, not a triggered action. Whatever number the
			// parameter holds is mapped each time this method runs.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ResetParams"), Parameter.DisplayFormat("_USER.Service.ResetParams")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.Service.ServiceData
		/// </summary>
		[RegisterMapping("Service.ServiceData", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Service.ServiceData", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapServiceData2()
		{
			// ServiceData passes through unchanged; this method gives it no special handling.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ServiceData"), Parameter.DisplayFormat("_USER.Service.ServiceData")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.Service.ServiceCmd
		/// </summary>
		[RegisterMapping("Service.ServiceCmd", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Service.ServiceCmd", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapServiceCommand2()
		{
			// The service command code is carried as a double, like every register in this class,
			// and is written without validation. Any translation of the code would have to happen
			// in a separate step, because this method does none.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ServiceCmd"), Parameter.DisplayFormat("_USER.Service.ServiceCmd")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.Service.OperatMode
		/// </summary>
		[RegisterMapping("Service.OperatMode", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Service.OperatMode", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapServiceOperatMode()
		{
			// The operating mode is a numeric code passed straight through. If the parameter's
			// encoding and the register's encoding differ, the register receives the wrong mode.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.OperatMode"), Parameter.DisplayFormat("_USER.Service.OperatMode")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.Service.ProtectMode
		/// </summary>
		[RegisterMapping("Service.ProtectMode", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Service.ProtectMode", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapServiceProtectMode2()
		{
			// The protect mode follows the same direct numeric path as the operating mode, with no
			// check between the two.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ProtectMode"), Parameter.DisplayFormat("_USER.Service.ProtectMode")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.TimedRsetCfg.Enabled
		/// </summary>
		[RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.TimedRsetCfg.Enabled", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimedResetEnabled2()
		{
			// Enabled is returned as a number, not a bool, so the register sees whatever numeric
			// value the helper produces for this parameter.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.TimedRsetCfg.Interval
		/// </summary>
		[RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.TimedRsetCfg.Interval", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimedResetInterval2()
		{
			// The interval is mapped on its own, whatever the state of TimedRsetCfg.Enabled; no
			// mapping in this class makes one depend on the other.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.CompConfig.RampTmLowSpd
		/// </summary>
		[RegisterMapping("CompConfig.RampTmLowSpd", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.CompConfig.RampTmLowSpd", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompRampTimeLowSpeed()
		{
			// The ramp time is passed through with the display format of its own parameter, so
			// units follow that parameter's format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.RampTmLowSpd"), Parameter.DisplayFormat("_USER.CompConfig.RampTmLowSpd")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.CompConfig.SpeedMin
		/// </summary>
		[RegisterMapping("CompConfig.SpeedMin", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.CompConfig.SpeedMin", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompSpeedMin2()
		{
			// SpeedMin is mapped on its own. The SpeedMin ≤ SpeedMax relationship is not checked
			// anywhere in this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.SpeedMin"), Parameter.DisplayFormat("_USER.CompConfig.SpeedMin")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.CompConfig.SpeedMax
		/// </summary>
		[RegisterMapping("CompConfig.SpeedMax", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.CompConfig.SpeedMax", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompSpeedMax2()
		{
			// SpeedMax is mapped independently of SpeedMin, so a maximum below the minimum would
			// still be passed on unchanged.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.SpeedMax"), Parameter.DisplayFormat("_USER.CompConfig.SpeedMax")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.CompConfig.StartDelay
		/// </summary>
		[RegisterMapping("CompConfig.StartDelay", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.CompConfig.StartDelay", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompStartDelay2()
		{
			// The start delay goes through the same direct mapping, with no minimum enforced here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.StartDelay"), Parameter.DisplayFormat("_USER.CompConfig.StartDelay")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.CompConfig.Strt2StrtMin
		/// </summary>
		[RegisterMapping("CompConfig.Strt2StrtMin", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.CompConfig.Strt2StrtMin", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompStartToStartMin()
		{
			// The start-to-start minimum is not checked against StartDelay or any other compressor
			// time in this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.Strt2StrtMin"), Parameter.DisplayFormat("_USER.CompConfig.Strt2StrtMin")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.Motor
		/// </summary>
		[RegisterMapping("MotorDataCfg.Motor", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.Motor", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorType()
		{
			// The motor type is a numeric code passed straight to MotorDataCfg.Motor. The other
			// motor data in this class is mapped without reference to it.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Motor"), Parameter.DisplayFormat("_USER.MotorDataCfg.Motor")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.MotorPower
		/// </summary>
		[RegisterMapping("MotorDataCfg.MotorPower", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.MotorPower", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorPower2()
		{
			// Motor power passes through under its own display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MotorPower"), Parameter.DisplayFormat("_USER.MotorDataCfg.MotorPower")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.MotorFreq
		/// </summary>
		[RegisterMapping("MotorDataCfg.MotorFreq", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.MotorFreq", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorFrequency()
		{
			// Frequency is mapped independently; SyncSpeed is not derived from it here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MotorFreq"), Parameter.DisplayFormat("_USER.MotorDataCfg.MotorFreq")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.SyncSpeed
		/// </summary>
		[RegisterMapping("MotorDataCfg.SyncSpeed", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.SyncSpeed", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorSyncSpeed()
		{
			// SyncSpeed comes from its own parameter, not from MotorFreq, so the two can disagree
			// if the parameters disagree.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.SyncSpeed"), Parameter.DisplayFormat("_USER.MotorDataCfg.SyncSpeed")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.RatedSpeed
		/// </summary>
		[RegisterMapping("MotorDataCfg.RatedSpeed", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.RatedSpeed", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorRatedSpeed()
		{
			// RatedSpeed is not compared with SyncSpeed in this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RatedSpeed"), Parameter.DisplayFormat("_USER.MotorDataCfg.RatedSpeed")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.Current
		/// </summary>
		[RegisterMapping("MotorDataCfg.Current", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.Current", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorCurrent2()
		{
			// Motor current is passed through as read, with no range or zero check.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Current"), Parameter.DisplayFormat("_USER.MotorDataCfg.Current")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.Voltage
		/// </summary>
		[RegisterMapping("MotorDataCfg.Voltage", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.Voltage", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorVoltage2()
		{
			// Voltage follows the same direct numeric mapping as the other motor data.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Voltage"), Parameter.DisplayFormat("_USER.MotorDataCfg.Voltage")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.StatorRes
		/// </summary>
		[RegisterMapping("MotorDataCfg.StatorRes", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.StatorRes", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorStatorResistance()
		{
			// Stator resistance is taken as it stands from its parameter.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.StatorRes"), Parameter.DisplayFormat("_USER.MotorDataCfg.StatorRes")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.RotorRes
		/// </summary>
		[RegisterMapping("MotorDataCfg.RotorRes", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.RotorRes", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorRotorResistance()
		{
			// Rotor resistance is mapped independently of stator resistance.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RotorRes"), Parameter.DisplayFormat("_USER.MotorDataCfg.RotorRes")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.StatLeakInd
		/// </summary>
		[RegisterMapping("MotorDataCfg.StatLeakInd", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.StatLeakInd", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorStatorLeakageInductance()
		{
			// Stator leakage inductance is passed through using its parameter's display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.StatLeakInd"), Parameter.DisplayFormat("_USER.MotorDataCfg.StatLeakInd")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.RotorLeakInd
		/// </summary>
		[RegisterMapping("MotorDataCfg.RotorLeakInd", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.RotorLeakInd", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorRotorLeakageInductance()
		{
			// Rotor leakage inductance follows the same direct mapping.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RotorLeakInd"), Parameter.DisplayFormat("_USER.MotorDataCfg.RotorLeakInd")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.MainInduct
		/// </summary>
		[RegisterMapping("MotorDataCfg.MainInduct", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.MainInduct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorMainInductance()
		{
			// Main inductance is passed through unchanged.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MainInduct"), Parameter.DisplayFormat("_USER.MotorDataCfg.MainInduct")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.QInduct
		/// </summary>
		[RegisterMapping("MotorDataCfg.QInduct", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.QInduct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorQInductance()
		{
			// QInduct is mapped like the other inductances.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.QInduct"), Parameter.DisplayFormat("_USER.MotorDataCfg.QInduct")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.BackEMF
		/// </summary>
		[RegisterMapping("MotorDataCfg.BackEMF", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.BackEMF", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorBackEmf()
		{
			// BackEMF is read from its own parameter; nothing derives it from other motor data in
			// this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.BackEMF"), Parameter.DisplayFormat("_USER.MotorDataCfg.BackEMF")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorDataCfg.Inertia
		/// </summary>
		[RegisterMapping("MotorDataCfg.Inertia", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorDataCfg.Inertia", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorInertia()
		{
			// Inertia is passed through as read.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Inertia"), Parameter.DisplayFormat("_USER.MotorDataCfg.Inertia")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.MotCtrlMode
		/// </summary>
		[RegisterMapping("MotorFuncCfg.MotCtrlMode", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.MotCtrlMode", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorControlMode()
		{
			// The motor control mode is a numeric code. It does not gate which of the motor data
			// registers above are mapped.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.MotCtrlMode"), Parameter.DisplayFormat("_USER.MotorFuncCfg.MotCtrlMode")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.FuncAtStop
		/// </summary>
		[RegisterMapping("MotorFuncCfg.FuncAtStop", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.FuncAtStop", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorFunctionAtStop()
		{
			// The function-at-stop code is passed through independently of DcCurrent.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FuncAtStop"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FuncAtStop")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.DcCurrent
		/// </summary>
		[RegisterMapping("MotorFuncCfg.DcCurrent", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.DcCurrent", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorDcCurrent()
		{
			// DcCurrent is mapped even when FuncAtStop does not use it; no condition links the two
			// here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.DcCurrent"), Parameter.DisplayFormat("_USER.MotorFuncCfg.DcCurrent")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.EnrgyOptFunc
		/// </summary>
		[RegisterMapping("MotorFuncCfg.EnrgyOptFunc", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.EnrgyOptFunc", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorEnergyOptimization()
		{
			// The energy optimisation function is passed straight through as a numeric code.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.EnrgyOptFunc"), Parameter.DisplayFormat("_USER.MotorFuncCfg.EnrgyOptFunc")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.SlipComp
		/// </summary>
		[RegisterMapping("MotorFuncCfg.SlipComp", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.SlipComp", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorSlipCompensation()
		{
			// Slip compensation is handled by the same direct numeric mapping.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SlipComp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SlipComp")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.CurrentLim
		/// </summary>
		[RegisterMapping("MotorFuncCfg.CurrentLim", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.CurrentLim", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorCurrentLimit()
		{
			// CurrentLim is not compared with MotorDataCfg.Current or with CurLimIf in this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.CurrentLim"), Parameter.DisplayFormat("_USER.MotorFuncCfg.CurrentLim")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.CurLimIf
		/// </summary>
		[RegisterMapping("MotorFuncCfg.CurLimIf", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.CurLimIf", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorCurrentLimitIf()
		{
			// CurLimIf is mapped independently of CurrentLim.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.CurLimIf"), Parameter.DisplayFormat("_USER.MotorFuncCfg.CurLimIf")));
		}
		
		/// <summary>
		/// Maps the target register to a value: _USER.MotorFuncCfg.VoltCtrlMode
		/// </summary>
		[RegisterMapping("MotorFuncCfg.VoltCtrlMode", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.MotorFuncCfg.VoltCtrlMode", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapMotorVoltageControlMode()
		{
			// The voltage control mode is the last register in this class and uses the same
			// key-for-key pattern as every mapping above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.VoltCtrlMode"), Parameter.DisplayFormat("_USER.MotorFuncCfg.VoltCtrlMode")));
		}
		}
}
