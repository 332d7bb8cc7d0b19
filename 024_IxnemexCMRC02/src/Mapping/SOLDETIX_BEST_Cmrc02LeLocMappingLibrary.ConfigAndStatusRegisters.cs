using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Schema;
using Ixnemex.Data;
using Ixnemex.Shared.TORDALIO;
// using Ixnemex.Shared.TORDALIO.Logic;
using System;

namespace Ixnemex.CM_RC_02.Mapping
{
	// Note: This code was automatically generated. Do not edit!
	public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Ixnemex.CM_RC_02.Mapping.Cmrc02MappingLibrary
	{
		#region Registers
		[RegisterMapping("Status.CapacityAct", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Status.CapacityAct", ItemProperty.Value)]
		public double MapCapacityActual()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAct"), Parameter.DisplayFormat("_USER.Status.CapacityAct")));
		}

		[RegisterMapping("Status.CapacityAvg", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Status.CapacityAvg", ItemProperty.Value)]
		public double MapCapacityAverage()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAvg"), Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
		}

		[RegisterMapping("CapacityReg.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Value)]
		public double MapCapacityRegEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CapacityReg.Enable"), Parameter.DisplayFormat("_USER.CapacityReg.Enable")));
		}

		[RegisterMapping("CapacityReg.Valves", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.Value)]
		public double MapCapacityRegValves()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CapacityReg.Valves"), Parameter.DisplayFormat("_USER.CapacityReg.Valves")));
		}

		[RegisterMapping("CompInfo.CustomerId", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.CompInfo.CustomerId", ItemProperty.Value)]
		public string MapCustomerId()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId")));
		}

		[RegisterMapping("CompInfo.Location", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.CompInfo.Location", ItemProperty.Value)]
		public string MapCompLocation()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location")));
		}

		[RegisterMapping("CompInfo.Serial", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.Value)]
		public string MapCompSerial()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial")));
		}

		[RegisterMapping("CompInfo.UserSerial", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.Value)]
		public string MapCompUserSerial()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial")));
		}

		[RegisterMapping("Config.CprType", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.CprType", ItemProperty.Value)]
		public double MapConfigCprType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType")));
		}

		[RegisterMapping("Config.RfgType", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.RfgType", ItemProperty.Value)]
		public double MapConfigRfgType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType")));
		}

		[RegisterMapping("Config.OilType", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.OilType", ItemProperty.Value)]
		public double MapConfigOilType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType")));
		}

		[RegisterMapping("Config.CapMin", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.CapMin", ItemProperty.Value)]
		public double MapConfigCapMin()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMin"), Parameter.DisplayFormat("_USER.Config.CapMin")));
		}

		[RegisterMapping("Config.CapMax", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.CapMax", ItemProperty.Value)]
		public double MapConfigCapMax()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMax"), Parameter.DisplayFormat("_USER.Config.CapMax")));
		}

		[RegisterMapping("Config.SetpointCtrl", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.SetpointCtrl", ItemProperty.Value)]
		public double MapConfigSetpointCtrl()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.SetpointCtrl"), Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
		}

		[RegisterMapping("DateAndTime.Date", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DateAndTime.Date", ItemProperty.Value)]
		public double MapDate()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
		}

		[RegisterMapping("DateAndTime.Time", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DateAndTime.Time", ItemProperty.Value)]
		public double MapTime()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
		}

		[RegisterMapping("Envelope.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Envelope.Enable", ItemProperty.Value)]
		public double MapEnvelopeEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Envelope.Enable"), Parameter.DisplayFormat("_USER.Envelope.Enable")));
		}

		[RegisterMapping("HeadFan.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeadFan.Enable", ItemProperty.Value)]
		public double MapHeadFanEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeadFan.Enable"), Parameter.DisplayFormat("_USER.HeadFan.Enable")));
		}

		[RegisterMapping("HeadFan.RunTimeLeft", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeadFan.RunTimeLeft", ItemProperty.Value)]
		public double MapHeadFanRunTimeLeft()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeadFan.RunTimeLeft"), Parameter.DisplayFormat("_USER.HeadFan.RunTimeLeft")));
		}

		[RegisterMapping("Info.AppVersion", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.Value)]
		public string MapInfoAppVersion()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
		}

		[RegisterMapping("CMIO.AppVersion", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("_USER.CMIO.AppVersion", ItemProperty.Value)]
		public string MapCmioAppVersion()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CMIO.AppVersion")));
		}

		[RegisterMapping("Input.Psuc", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_CO2.Input.Psuc", ItemProperty.Value)]
		public double MapInputPsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_CO2.Input.Psuc"), Parameter.DisplayFormat("_CO2.Input.Psuc")));
		}

		[RegisterMapping("Input.Pdis", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_CO2.Input.Pdis", ItemProperty.Value)]
		public double MapInputPdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_CO2.Input.Pdis"), Parameter.DisplayFormat("_CO2.Input.Pdis")));
		}

		[RegisterMapping("Config.PdisMin", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.PdisMin", ItemProperty.Value)]
		public double MapConfigPdisMin()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin")));
		}

		[RegisterMapping("Config.PdisMax", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.PdisMax", ItemProperty.Value)]
		public double MapConfigPdisMax()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax")));
		}

		[RegisterMapping("Config.PsucMin", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.PsucMin", ItemProperty.Value)]
		public double MapConfigPsucMin()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin")));
		}

		[RegisterMapping("Config.PsucMax", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Config.PsucMax", ItemProperty.Value)]
		public double MapConfigPsucMax()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax")));
		}

		[RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CompStatus.SatTempSuc", ItemProperty.Value)]
		public double MapCompStatusSatTempSuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
		}

		[RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CompStatus.SatTempDis", ItemProperty.Value)]
		public double MapCompStatusSatTempDis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
		}

		[RegisterMapping("CompStatus.Taux", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CompStatus.Taux", ItemProperty.Value)]
		public double MapCompStatusTaux()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux")));
		}

		[RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.CompStatus.Tdis", ItemProperty.Value)]
		public double MapCompStatusTdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
		}

		[RegisterMapping("LiquidInject.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.LiquidInject.Enable", ItemProperty.Value)]
		public double MapLiquidInjectEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.Enable"), Parameter.DisplayFormat("_USER.LiquidInject.Enable")));
		}

		[RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.LiquidInject.OpenDegree", ItemProperty.Value)]
		public double MapLiquidInjectOpenDegree()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.OpenDegree"), Parameter.DisplayFormat("_USER.LiquidInject.OpenDegree")));
		}

		[RegisterMapping("OilInject.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.OilInject.Enable", ItemProperty.Value)]
		public double MapOilInjectEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.Enable"), Parameter.DisplayFormat("_USER.OilInject.Enable")));
		}

		[RegisterMapping("OilFault.Enable", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.OilFault.Enable", ItemProperty.Value)]
		public double MapOilFaultEnable()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilFault.Enable"), Parameter.DisplayFormat("_USER.OilFault.Enable")));
		}

		[RegisterMapping("Log.OperateTime", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Log.OperateTime", ItemProperty.Value)]
		public double MapLogOperateTime()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime")));
		}

		[RegisterMapping("Log.RunTime", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Log.RunTime", ItemProperty.Value)]
		public double MapLogRunTime()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime")));
		}

		[RegisterMapping("Log.StartCount", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Log.StartCount", ItemProperty.Value)]
		public double MapLogStartCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount")));
		}

		[RegisterMapping("MotorStart.Type", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.MotorStart.Type", ItemProperty.Value)]
		public double MapMotorStartType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type")));
		}

		[RegisterMapping("MotorStart.Poles", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.MotorStart.Poles", ItemProperty.Value)]
		public double MapMotorStartPoles()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles")));
		}

		[RegisterMapping("MotorStart.UnlType", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.MotorStart.UnlType", ItemProperty.Value)]
		public double MapMotorStartUnlType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.UnlType"), Parameter.DisplayFormat("_USER.MotorStart.UnlType")));
		}

		[RegisterMapping("Output.HeadFan", MappingAttrFlags.Static)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.HeadFan", ItemProperty.Value)]
		public double MapOutputHeadFan()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HeadFan"), Parameter.DisplayFormat("_USER.Output.HeadFan")));
		}

		#endregion
	}
}
