using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.CM_RC_01.Mapping
{
	/// <summary>
	/// Each method maps one property of one parameter, named by its ParameterMapping attribute. The
	/// dependency attributes next to it list the registers and parameters it reads, so a new read
	/// needs a matching attribute like its neighbours.
	/// </summary>
	// [MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", default(CodeGenTime), new string[]{
		// "SOLDETIX",
		// "BEST"})]
	public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
	{
		/// <summary>
		/// Visible unless the unit is a CO2 compressor whose PdisSenType reads zero. For example,
		/// FuncIsCO2_Compressor = 1 and PdisSenType = 0 give false || !true, so the value is
		/// hidden. Any nonzero sensor type, or a non-CO2 unit, shows it.
		/// </summary>
		[ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("Config.PdisSenType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[MappingParameterDependency("FuncIsCO2_Compressor", new ItemProperty[]{ ItemProperty.User })]
		public double MapParameter_110()
		{return
			ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0 ||  	
				 !(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 0.0));
		}

		/// <summary>
		/// Returns the register reading unchanged. It also flags on the parameter whether that
		/// reading lies outside the range GetNonTranscriticalTemperature can handle.
		/// </summary>
		[ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.User })]
		[MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
		[MappingRegisterDependency("CompStatus.SatTempDis", new ItemProperty[]{ ItemProperty.Action })]
		public double MapParameter_111()
		{
			double val = Register.Get("CompStatus.SatTempDis");
			// The flag is true only for a real number for which the helper returns NaN. A NaN
			// reading is not flagged, so a missing value never shows as transcritical.
			Parameter.SetCustomMetadata("_USER.CompStatus.SatTempDis", "TRANSCRITICAL_AREA", !double.IsNaN(val) && double.IsNaN(GetNonTranscriticalTemperature(val)));
			return val;
		}

		/// <summary>
		/// Visibility copies the visibility of the FuncShowTauxHideExtStart parameter, so hiding
		/// that function parameter hides Taux as well.
		/// </summary>
		[ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingParameterDependency("FuncShowTauxHideExtStart", new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_112()
		{return
			ToDouble(Parameter.Visible("FuncShowTauxHideExtStart")); 
		}

		/// <summary>
		/// Liquid injection is offered only when the unit is not a CO2 compressor (actual value
		/// exactly 0).
		/// </summary>
		[MappingParameterDependency("FuncIsCO2_Compressor", new ItemProperty[]{ ItemProperty.User })]
		[ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_113()
		{return
			ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0);
		}	
				 
		[MappingRegisterDependency("LiquidInject.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_114()
		{return
				  ToDouble(Register.GetUserOrActualOrDefault("LiquidInject.Enable"));
		}

		/// <summary>
		/// Frozen when Envelope.Type is not active. It is also frozen when oil injection is
		/// actually on (1), not switched off by the user, and oil fault is either not actually 1 or
		/// turned off by the user. For example, OilInject actual 1, user 1 and OilFault actual 1,
		/// user 0 give true.
		/// </summary>
		[ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen })]
		[MappingRegisterDependency("Envelope.Type", new ItemProperty[]{ ItemProperty.EditValueOverride })]
		[MappingRegisterDependency("OilInject.Enable", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		[MappingRegisterDependency("OilFault.Enable", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_115()
		{return
			ToDouble(!Register.Active("Envelope.Type")
				|| (Register.GetActual("OilInject.Enable") == 1 && Register.GetUser("OilInject.Enable") != 0
					&& (Register.GetActual("OilFault.Enable") != 1 || Register.GetUser("OilFault.Enable") == 0)));
		}

		/// <summary>
		/// Visible only when the second oil fault sensor type is exactly 5.
		/// </summary>
		[ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("OilFault2.SensorType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_116()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("OilFault2.SensorType")==5);	
		}

		/// <summary>
		/// Needs sensor type 5. On top of that, either OilFault.Enable is not actually 1, or
		/// OilFault2 is actually 1 and the user has not set OilInject.Enable to 0. For example,
		/// type 5 with OilFault actual 1, OilFault2 actual 0 gives (false || false) &amp;&amp;
		/// true, so it is hidden.
		/// </summary>
		[MappingRegisterDependency("OilFault2.Enable", new ItemProperty[]{ ItemProperty.User })]
		[MappingRegisterDependency("OilInject.Enable", new ItemProperty[]{ ItemProperty.Default })]
		[MappingRegisterDependency("OilFault2.SensorType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.OilFault.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("OilFault.Enable", new ItemProperty[]{ ItemProperty.User })]
		public double MapParameter_117()
		{return
			ToDouble((Register.GetActual("OilFault.Enable")!=1 
					  || (Register.GetActual("OilFault2.Enable")==1 
						   && Register.GetUser("OilInject.Enable")!=0))
						   && Register.GetUserOrActualOrDefault("OilFault2.SensorType")==5
			);
		}										
				
		/// <summary>
		/// Has no dependencies and converts false in every case, so operate time is never shown.
		/// </summary>
		[ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingNoDependency]
		public double MapParameter_118()
		{return
			ToDouble(false);
		}

		/// <summary>
		/// Like the operate time above, run time is always mapped from false.
		/// </summary>
		[ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingNoDependency]
		public double MapParameter_119()
		{return
			ToDouble(false);
		}

		/// <summary>
		/// Aggregate stays true except when the external starter function is visible and the user
		/// start type is 3 or 4.
		/// </summary>
		[ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Aggregate })]
		[MappingRegisterDependency("MotorStart.Type", new ItemProperty[]{ ItemProperty.Default })]
		[MappingParameterDependency("FuncShowTauxHideExtStart", new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_120()
		{
			bool result = true;
			// Only the user value is read. A NaN here matches neither 3 nor 4, so the result stays
			// true.
			double startType = Register.GetUser("MotorStart.Type");
			bool exStarter = Parameter.Visible("FuncShowTauxHideExtStart");
			if (exStarter == true && startType == 3)
			{
				result = false;
			}
			if (exStarter == true && startType ==4)
			{
				result = false;
			}
			return BooleanDouble(result);
		}
		
		/// <summary>
		/// Visible only when the compressor type string starts with "OS" and the start type is 3.
		/// </summary>
		[MappingParameterDependency("_USER.Config.CprType", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("MotorStart.Type", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_121()
		{
			// Leading spaces are trimmed and case is ignored, so " os12" matches. A null string
			// falls through the null-conditional to null, which is not == true, giving false.
			bool hm90x00 = Parameter.GetUserOrActualAsString("_USER.Config.CprType")?.Trim().ToUpper().StartsWith("OS") == true;
			double stDsVal = Register.GetUserOrActual("MotorStart.Type");
			bool isDs = stDsVal == 3;
			return BooleanDouble( hm90x00 && isDs);
		}
		
		/// <summary>
		/// Frozen whenever the MotorStart.Poles register is not active.
		/// </summary>
		[ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen })]
		[MappingRegisterDependency("MotorStart.Poles", new ItemProperty[]{ ItemProperty.EditValueOverride })]
		public double MapParameter_122()
		{return
		ToDouble(!Register.Active("MotorStart.Poles"));
		}

		/// <summary>
		/// The unloader type is hidden when the start type is 3 and shown for every other value.
		/// </summary>
		[MappingRegisterDependency("MotorStart.Type", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_123()
		{return
		ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type")!=3);
		}

		/// <summary>
		/// Aggregate is false only when the valve count equals the cylinder head count and the
		/// unloader type is 1.
		/// </summary>
		[MappingRegisterDependency("CapacityReg.CylHeads", new ItemProperty[]{ ItemProperty.Actual })]
		[ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Aggregate })]
		[MappingRegisterDependency("CapacityReg.Valves", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[MappingRegisterDependency("MotorStart.UnlType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_124()
		{
			bool result = true;
			
			// The cylinder head count comes from the default value alone.
			double cylHeads = Register.GetDefault("CapacityReg.CylHeads");
			double valves = Register.GetUserOrActual("CapacityReg.Valves");
			// The unloader type falls back to the register default and then to 1 when both earlier
			// reads give NaN.
			double type = Register.GetUserOrActual("MotorStart.UnlType");
			
			if (double.IsNaN(type))
			{
				type = Register.GetDefault("MotorStart.UnlType");
			}
			
			if(double.IsNaN(type))
			{
				type = 1;
			}
			
			// The valve count falls back to the default only once. If it stays NaN, the equality
			// below fails and the result stays true.
			if (double.IsNaN(valves))
			{
				valves = Register.GetDefault("CapacityReg.Valves");
			}
			
			// For example, with cylHeads 4, valves 4 and no type set anywhere, the type becomes 1
			// and the result is false. A NaN cylHeads never equals valves.
			if(valves == cylHeads && type == 1)
			{
				result = false;
			}
			
			return BooleanDouble(result);
		}

		[MappingRegisterDependency("HeadFan.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.Output.HeadFan", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_125()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
		}

		[ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("OilHeat.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_126()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("OilHeat.Enable"));
		}

		/// <summary>
		/// Visible only when oil injection is enabled (nonzero) and its control type is exactly 2.
		/// </summary>
		[ParameterMapping("_USER.OilInject.OpenDegree", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("OilInject.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[MappingRegisterDependency("OilInject.ControlType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_127()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("OilInject.Enable") != 0 && Register.GetUserOrActualOrDefault("OilInject.ControlType")==2); 
		}

		/// <summary>
		/// The unloader output is shown for any unloader type other than 0.
		/// </summary>
		[ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("MotorStart.UnlType", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_128()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("MotorStart.UnlType")!=0);
		}


		/// <summary>
		/// Unlike the oil injection freeze, an inactive Envelope.Type freezes the pressure limit
		/// switch only on a CO2 compressor. A non-CO2 unit always gets false here.
		/// </summary>
		[ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.None, "PARAMETER_PresLimitEnable_hint", new ItemProperty[]{ ItemProperty.Frozen })]
		[MappingRegisterDependency("Envelope.Type", new ItemProperty[]{ ItemProperty.EditValueOverride })]
		[MappingParameterDependency("FuncIsCO2_Compressor", new ItemProperty[]{ ItemProperty.User })]
		public double MapParameter_129()
		{return
			ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !Register.Active("Envelope.Type"));
		}

		/// <summary>
		/// Both differential limits follow PresLimit.Enable, as do HighPdisVal and LowPsucVal
		/// further down.
		/// </summary>
		[MappingRegisterDependency("PresLimit.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_130()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}


		[MappingRegisterDependency("PresLimit.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_131()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		/// <summary>
		/// The warning state and remaining short-cycle count are both shown according to
		/// CprStart.Enable.
		/// </summary>
		[ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("CprStart.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_132()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}

		[ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("CprStart.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_133()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}

		/// <summary>
		/// The Bluetooth switch is shown when the FuncShowBluetooth parameter is visible.
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingParameterDependency("FuncShowBluetooth", new ItemProperty[]{ ItemProperty.Visible })]
		public double MapParameter_134()
		{return
			ToDouble(Parameter.Visible("FuncShowBluetooth"));
		}


		/// <summary>
		/// Aggregate is false when the register is inactive. When it is active, aggregate is false
		/// only if an actual value exists and equals 0. Active with no actual value yet stays true.
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Aggregate })]
		[MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.EditValueOverride})]
		public double MapParameter_135()
		{
			bool visible = true;
			
			if (Register.Active("Bluetooth.Enable"))
			{
				if (Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable")==0)
				{
					visible = false;
				}
				
			}
			else
			{
				visible = false;
			}
			
			return BooleanDouble(visible);
		}


		/// <summary>
		/// Returns a string via ToStr rather than a double. It is visible only when the Bluetooth
		/// function is shown and Bluetooth.Enable's user-or-actual value is exactly 1.
		/// </summary>
		[MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		[ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingParameterDependency("FuncShowBluetooth", new ItemProperty[]{ ItemProperty.Visible })]
		public string MapParameter_136()
		{return
			ToStr(Parameter.Visible("FuncShowBluetooth")
			      && Register.GetUserOrActual("Bluetooth.Enable")==1);
		}

		/// <summary>
		/// The ID string is frozen when the password-set register is inactive or the ID string
		/// register is read-only.
		/// </summary>
		[MappingRegisterDependency("Bluetooth.PasswordSet", new ItemProperty[]{ ItemProperty.EditValueOverride })]
		[MappingRegisterDependency("Bluetooth.IdString", new ItemProperty[]{ ItemProperty.Frozen })]
		[ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen })]
		public string MapParameter_137()
		{return
			ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
		}

		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("PresLimit.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_138()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}


		/// <summary>
		/// The high discharge limit's minimum combines the register's own minimum with the current
		/// low suction limit through MostRestrictiveMin.
		/// </summary>
		[MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[]{ ItemProperty.Minimum })]
		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Minimum })]
		[MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_139()
		{
			var minimum = Register.GetMinimum("PresLimit.HighPdisVal");
			// If the user or actual value changes, the minimum must be recomputed.
			// MapParameter_142 reads HighPdisVal the same way for the opposite bound.
			var presLimitLowPsucVal = Register.GetUserOrActual("PresLimit.LowPsucVal");
			return MostRestrictiveMin(minimum, presLimitLowPsucVal);
		}

		/// <summary>
		/// One mapping supplies Frozen, Aggregate and ReadOnly together from the plain register
		/// reading, so all three change whenever that reading changes.
		/// </summary>
		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen, ItemProperty.Aggregate, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[]{ ItemProperty.Action })]
		public double MapParameter_140()
		{return
			ToDouble(Register.Get("PresLimit.HighPdisVal"));
		}

		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Visible })]
		[MappingRegisterDependency("PresLimit.Enable", new ItemProperty[]{
			ItemProperty.Actual,
			ItemProperty.User,
			ItemProperty.Default})]
		public double MapParameter_141()
		{return
			ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		/// <summary>
		/// Mirrors MapParameter_139: the low suction maximum is combined with the current high
		/// discharge value through MostRestrictiveMax.
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Maximum })]
		[MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[]{
			ItemProperty.User,
			ItemProperty.Default})]
		[MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[]{ ItemProperty.Maximum })]
		public double MapParameter_142()
		{
			var presLimitLowPsucValMax = Register.GetMaximum("PresLimit.LowPsucVal");
			var presLimitHighPdisVal = Register.GetUserOrActual("PresLimit.HighPdisVal");
			return MostRestrictiveMax(presLimitLowPsucValMax, presLimitHighPdisVal);
		}

		/// <summary>
		/// Like MapParameter_140, this one register reading drives the low suction limit's Frozen,
		/// Aggregate and ReadOnly properties.
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen, ItemProperty.Aggregate, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[]{ ItemProperty.Action })]
		public double MapParameter_143()
		{return
			ToDouble(Register.Get("PresLimit.LowPsucVal"));
		}

		[ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, new ItemProperty[]{ ItemProperty.Frozen, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.Pdis", new ItemProperty[]{ ItemProperty.Action })]
		public double MapParameter_144()
		{
			return ToDouble(Register.Get("Input.Pdis"));
		}		
	}
}
