/*
 * Computes limits, values and flags for user-facing parameters from register readings, with
 * attributes naming each parameter property a method supplies and the registers it reads. The
 * bound methods take a register's own limit plus the current user or actual value of a related
 * register, falling back to that register's default when the read gives NaN, and combine them with
 * MostRestrictiveMax or MostRestrictiveMin. The oil-return frequency and the two U registers feed
 * into each other's bounds. The remaining methods return constants or derive flags from one
 * register; nothing is shared between calls except Register.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
	{
		// Mapping methods
		#region ZALMEFEN
		// Mapping '_USER.Limiter.Psuc_Lim'
		[ParameterMapping("_USER.Limiter.Psuc_Lim", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Param.MxPsucLim", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[MappingRegisterDependency("Limiter.Psuc_Lim", ItemProperty.MaxValue)]
		public double MapParameter_ZALMEFEN_USER_Limiter_Psuc_Lim_MaxValue()
		{
			/* Parameter has dependency to 2 registers:*/
			/*   Limiter.Psuc_Lim*/
			/*   Param.MxPsucLim*/
			
			double registerMax = 0;
			/*1. Limiter.Psuc_Lim*/
			registerMax = Register.GetMaximum("Limiter.Psuc_Lim");
			
			// Second candidate for the upper bound comes from the Param.MxPsucLim register rather
			// than from the limiter register itself.
			double paramMax = 0;
			/*2. Param.MxPsucLim*/
			paramMax = Register.GetUserOrActual("Param.MxPsucLim");
			// NaN from the user-or-actual read is the signal for no usable value, so the
			// register's default is used instead; that is why the dependency attribute also lists
			// DefaultValue.
			if(Double.IsNaN(paramMax))
			    paramMax = Register.GetDefault("Param.MxPsucLim");
			
			// Both candidates go to MostRestrictiveMax, and the result becomes the MaxValue of
			// _USER.Limiter.Psuc_Lim.
			return MostRestrictiveMax(new double[] { registerMax,paramMax });
		}
		
		// Mapping '_USER.Compres.OilRetFreq'
		[ParameterMapping("_USER.Compres.OilRetFreq", ItemProperty.MinValue)]
		[MappingRegisterDependency("Compres.U_Min_1", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.MinValue)]
		public double MapParameter_ZALMEFEN_Compres_OilRetFreq_MinValue()
		{
			/* Parameter has dependency to 2 registers:*/
			/*   Compres.OilRetFreq*/
			/*   Compres.U_Min_1*/
			
			double paramMax = 0;
			/*1. Compres.U_Min_1*/
			paramMax = Register.GetUserOrActual("Compres.U_Min_1");
			// A NaN reading of Compres.U_Min_1 falls back to its default, so a missing live value
			// still yields a lower-bound candidate.
			if(Double.IsNaN(paramMax))
			    paramMax = Register.GetDefault("Compres.U_Min_1");
			
			// The variable is named paramMax, but it holds the U_Min_1 value and serves here as a
			// lower-bound candidate next to the register's own minimum.
			double registerMin = 0;
			/*2. Compres.OilRetFreq*/
			registerMin = Register.GetMinimum("Compres.OilRetFreq");
			
			// The register's own minimum and U_Min_1 are combined by MostRestrictiveMin to form
			// the MinValue of _USER.Compres.OilRetFreq.
			return MostRestrictiveMin(new double[] { registerMin,paramMax });
		}
		
		// Mapping '_USER.Compres.OilRetFreq'
		[ParameterMapping("_USER.Compres.OilRetFreq", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Compres.U_Max_2", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.MaxValue)]
		public double MapParameter_ZALMEFEN_Compres_OilRetFreq_MaxValue()
		{
			/* Parameter has dependency to 2 registers:*/
			/*   Compres.OilRetFreq*/
			/*   Compres.U_Max_2*/
			
			double paramMax = 0;
			/*1. Compres.U_Max_2*/
			paramMax = Register.GetUserOrActual("Compres.U_Max_2");
			// Same NaN-to-default fallback as above, here for Compres.U_Max_2.
			if(Double.IsNaN(paramMax))
			    paramMax = Register.GetDefault("Compres.U_Max_2");
			
			// The register's own maximum for Compres.OilRetFreq is the second candidate for the
			// upper bound.
			double registerMax = 0;
			/*2. Compres.OilRetFreq*/
			registerMax = Register.GetMaximum("Compres.OilRetFreq");
			
			// MostRestrictiveMax combines the register maximum with U_Max_2 to give the MaxValue
			// of _USER.Compres.OilRetFreq.
			return MostRestrictiveMax(new double[] { registerMax,paramMax });
		}
		
		// Mapping '_USER.Compres.U_Max_2'
		[ParameterMapping("_USER.Compres.U_Max_2", ItemProperty.MinValue)]
		[MappingRegisterDependency("Compres.U_Max_2", ItemProperty.MinValue)]
		[MappingRegisterDependency("Compres.U_Min_1", ItemProperty.Value, ItemProperty.UserValue)]
		[MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		public double MapParameter_ZALMEFEN_USER_Compres_U_Max_MinValue()
		{
			/* Parameter has dependency to 3 registers:*/
			/*   Compres.OilRetFreq*/
			/*   Compres.U_Max_2*/
			/*   Compres.U_Min_1*/
			
			double paramMin = 0;
			/*1. Compres.OilRetFreq*/
			paramMin = Register.GetUserOrActual("Compres.OilRetFreq");
			// The current oil-return frequency, or its default when the read is NaN, becomes a
			// lower-bound candidate for U_Max_2.
			if(Double.IsNaN(paramMin))
			    paramMin = Register.GetDefault("Compres.OilRetFreq");
			
			// The U_Max_2 register's own minimum is one candidate.
			double registerMin = 0;
			/*2. Compres.U_Max_2*/
			registerMin = Register.GetMinimum("Compres.U_Max_2");
			
			// U_Min_1 is read without a default fallback, which matches its dependency attribute
			// listing only Value and UserValue; a NaN reading is passed on to MostRestrictiveMin
			// as is.
			double paramMin2 = 0;
			/*3. Compres.U_Min_1*/
			paramMin2 = Register.GetUserOrActual("Compres.U_Min_1");
			
			// Three candidates are combined: the register minimum, U_Min_1 and the oil-return
			// frequency; the order in the array differs from the order in which they were read.
			return MostRestrictiveMin(new double[] { registerMin,paramMin2,paramMin });
		}
		
		// Mapping '_USER.Compres.U_Min_1'
		[ParameterMapping("_USER.Compres.U_Min_1", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Compres.U_Min_1", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Compres.U_Max_2", ItemProperty.Value, ItemProperty.UserValue)]
		[MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		public double MapParameter_ZALMEFEN_USER_Compres_U_Min_MaxValue()
		{
			/* Parameter has dependency to 3 registers:*/
			/*   Compres.OilRetFreq*/
			/*   Compres.U_Max_2*/
			/*   Compres.U_Min_1*/
			
			double paramMax = 0;
			/*1. Compres.OilRetFreq*/
			paramMax = Register.GetUserOrActual("Compres.OilRetFreq");
			// The oil-return frequency, or its default when the read is NaN, caps U_Min_1 from
			// above.
			if(Double.IsNaN(paramMax))
			    paramMax = Register.GetDefault("Compres.OilRetFreq");
			
			// The U_Min_1 register's own maximum is one of the three upper-bound candidates.
			double registerMax = 0;
			/*2. Compres.U_Min_1*/
			registerMax = Register.GetMaximum("Compres.U_Min_1");
			
			// U_Max_2 is read without a default fallback, as its dependency attribute lists only
			// Value and UserValue.
			double paramMax2 = 0;
			/*3. Compres.U_Max_2*/
			paramMax2 = Register.GetUserOrActual("Compres.U_Max_2");
			
			// MostRestrictiveMax combines the register maximum, U_Max_2 and the oil-return
			// frequency into the MaxValue of _USER.Compres.U_Min_1.
			return MostRestrictiveMax(new double[] { registerMax,paramMax2,paramMax });
		}
		
		// Mapping '_USER.Capacity.2ndTset'
		[ParameterMapping("Capacity.2ndTset", ItemProperty.MinValue)]
		[ParameterMapping("Capacity.Tset", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Capacity.2ndTset", ItemProperty.MinValue)]
		[MappingRegisterDependency("Param.MnTset", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[ParameterMapping("_USER.Capacity.Tset", ItemProperty.MinValue)]
		public double CapacityMinSetpoint()
		{
			// One method serves as the MinValue for four parameters, both setpoints with and
			// without the _USER prefix, so all four share the lower bound held in Param.MnTset.
			return Register.GetUserOrActualOrDefault("Param.MnTset");
		}
		
		// Mapping 'Capacity.Tset'
		[ParameterMapping("Capacity.Tset", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Param.MxTset", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[ParameterMapping("_USER.Capacity.Tset", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Capacity.2ndTset", ItemProperty.MaxValue)]
		[ParameterMapping("Capacity.2ndTset", ItemProperty.MaxValue)]
		public double CapacityMaxSetpoint()
		{
			// Param.MxTset supplies the shared MaxValue for the same four Tset and 2ndTset
			// parameters.
			return Register.GetUserOrActualOrDefault("Param.MxTset");
		}
		
		// Mapping '_USER.Misc.LUP200SWVer'
		[ParameterMapping("_USER.Misc.LUP200SWVer", ItemProperty.Value)]
		[MappingRegisterDependency("Misc.LUP200SWVer", ItemProperty.RawValue)]
		public string MapParameter_ZALMEFEN_USER_Misc_LUP200SWVer_Value()
		{
            /* Parameter has dependency to 1 register:*/
            /*   Misc.LUP200SWVer*/

            return Register.GetAsString("Misc.LUP200SWVer");
		}
		
		// Mapping '_USER.Misc.LUP200SWVer'
		[ParameterMapping("_USER.Misc.LUP200SWVer", ItemProperty.ReadOnly)]
		public string MapParameter_ZALMEFEN_USER_Misc_LUP200SWVer_ReadOnly()
		{
			// The string "1" marks the software-version parameter as read-only; the method reads
			// no register.
			return "1";
		}
		
		// Mapping '_USER.Misc.LUP200SWVer'
		[ParameterMapping("_USER.Misc.LUP200SWVer", ItemProperty.Visible)]
		[MappingRegisterDependency("Misc.LUP200SWVer", ItemProperty.Value)]
		public string MapParameter_ZALMEFEN_USER_Misc_LUP200SWVer_Visible()
		{
            /* Parameter has dependency to 1 register:*/
            /*   Misc.LUP200SWVer*/

            string value = Register.GetActualAsString("Misc.LUP200SWVer");
            // A null reading is turned into an empty string, so a missing version hides the
            // parameter instead of failing on Length.
            if (value == null)
                value = string.Empty;
            // The parameter is visible ("1") only when the actual value is non-empty; for example,
            // an empty or null reading gives "0".
            return value.Length > 0 ? "1" : "0";
		}
		
		// Mapping 'DeviceRun'
		[ParameterMapping("DeviceRun", ItemProperty.Value)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.RawValue)]
		public double MapParameter_DeviceRun_Value()
		{
			// DeviceRun is derived from the raw value of Control.PM_Mode.
			var deviceRun = Register.Get("Control.PM_Mode");
			
			// NaN means no reading is available and is returned unchanged rather than being mapped
			// to 0 or 1.
			if(double.IsNaN(deviceRun))
			{
				return double.NaN;
			}
			
			// Any positive mode counts as running; for example, 3 gives 1, while 0 or a negative
			// value gives 0.
			return (deviceRun > 0) ? 1 : 0;
		}
		
		// Mapping 'DeviceRun'
		[ParameterMapping("DeviceRun", ItemProperty.ReadOnly)]
		public double MapParameter_DeviceRun_ReadOnly()
		{
			// DeviceRun is always reported as read-only.
			return 1;
		}
		
		// Mapping '_USER.Program.P6Setpoint'
		[ParameterMapping("_USER.Program.P6Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P5Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P9Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P8Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P7Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P1Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P7Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P2Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P4Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P3Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("_USER.Program.P10Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P8Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P6Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P9Setpoint", ItemProperty.MinValue)]
		[MappingRegisterDependency("Param.MnSetTemp", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[ParameterMapping("Program.P10Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P2Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P1Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P3Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P5Setpoint", ItemProperty.MinValue)]
		[ParameterMapping("Program.P4Setpoint", ItemProperty.MinValue)]
		public double ProgramMinSetpoint()
		{
			// Every program setpoint P1 to P10, with and without the _USER prefix, takes its
			// MinValue from Param.MnSetTemp through this one method.
			return Register.GetUserOrActualOrDefault("Param.MnSetTemp");
		}
		
		// Mapping '_USER.Program.P6Setpoint'
		[ParameterMapping("_USER.Program.P6Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P2Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P1Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P9Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P8Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P7Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P10Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P3Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P2Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P4Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P4Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P5Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P7Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P3Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P5Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("_USER.Program.P1Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P9Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P8Setpoint", ItemProperty.MaxValue)]
		[ParameterMapping("Program.P10Setpoint", ItemProperty.MaxValue)]
		[MappingRegisterDependency("Param.MxSetTemp", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
		[ParameterMapping("Program.P6Setpoint", ItemProperty.MaxValue)]
		public double ProgramMaxSetpoint()
		{
			// Param.MxSetTemp supplies the shared MaxValue for the same twenty program setpoint
			// parameters.
			return Register.GetUserOrActualOrDefault("Param.MxSetTemp");
		}
		
		// Mapping '_USER.Program.Setup'
		[ParameterMapping("_USER.Program.Setup", ItemProperty.DefaultValue)]
		public double MapParameter__USER_Program_Setup_DefaultValue()
		{
			// _USER.Program.Setup defaults to 0 and reads no register.
			return 0;
		}
		
		// Mapping '_USER.Program.Setup'
		[ParameterMapping("_USER.Program.Setup", ItemProperty.ReadOnly)]
		public double MapParameter__USER_Program_Setup_ReadOnly_value()
		{
			// Returns 0 for the ReadOnly property, whereas the other ReadOnly methods in this file
			// return 1.
			return 0;
		}
		
		
		#endregion
    }
}
