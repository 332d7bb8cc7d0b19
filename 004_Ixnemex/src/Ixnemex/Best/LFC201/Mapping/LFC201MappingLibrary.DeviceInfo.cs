using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

using System;

namespace Ixnemex.Best.LFC201.Mapping
{
	/// <summary>
	/// Mapping library for the LFC201.
	/// </summary>
	public partial class LFC201MappingLibrary : MappingLibrary
	{
		/// <summary>
		/// 1:1 map of 'AuxTempSensorFC' in RAM to IO_Status.TempInputX2 in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "IO_Status.TempInputX2", ItemProperty.Visible)]
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "IO_Status.TempInputX2", ItemProperty.ReadOnly)]
		[ParameterMapping("AuxTempSensorFC", ItemProperty.ReadOnly, ItemProperty.Visible)]
		public double MapParameter_AuxTempSensorFC_ReadOnly()
		{
			// The auxiliary temperature maps only its read-only and visible states. It declares no
			// ActualValue mapping in this class.
			return Register.Get("IO_Status.TempInputX2");
		}

		/// <summary>
		/// Converted map of 'SuctionPressFC' in RAM to CompStatus.PressSuc in RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "CompStatus.PressSuc", ItemProperty.ActualValue)]
		[ParameterMapping("SuctionPressFC", ItemProperty.ActualValue)]
		public double MapParameter_SuctionPressFC_ActualValue()
		{
			// The raw register value is shifted down by one before display, so a raw 5.0 shows as
			// 4.0. A NaN read stays NaN, because NaN minus one is still NaN. The ReadOnly/Visible
			// mapping for this parameter reads the same register without the shift, so only the
			// actual value carries the offset.
			return Register.Get("CompStatus.PressSuc")-1;
		}



		/// <summary>
		/// 1:1 map of 'SuctionPressFC' in RAM to CompStatus.PressSuc in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "CompStatus.PressSuc", ItemProperty.Visible)]
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "CompStatus.PressSuc", ItemProperty.ReadOnly)]
		[ParameterMapping("SuctionPressFC", ItemProperty.ReadOnly, ItemProperty.Visible)]
		public double MapParameter_SuctionPressFC_ReadOnly()
		{
			// The ReadOnly and Visible states both take this one unshifted register value, and the
			// two MappingDependency attributes re-run this mapping when either flag of
			// CompStatus.PressSuc changes.
			return Register.Get("CompStatus.PressSuc");
		}


		/// <summary>
		/// Converted map of 'DischargePressFC' in RAM to CompStatus.PressDisc in RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "CompStatus.PressDisc", ItemProperty.ActualValue)]
		[ParameterMapping("DischargePressFC", ItemProperty.ActualValue)]
		public double MapParameter_DischargePressFC_ActualValue()
		{
			// The same one-unit offset as the suction pressure applies here: a raw 12.5 shows as
			// 11.5. Keep it in step with the other two pressure mappings if the scaling changes.
			return Register.Get("CompStatus.PressDisc")-1;
		}



		/// <summary>
		/// 1:1 map of 'DischargePressFC' in RAM to CompStatus.PressDisc in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "CompStatus.PressDisc", ItemProperty.Visible)]
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "CompStatus.PressDisc", ItemProperty.ReadOnly)]
		[ParameterMapping("DischargePressFC", ItemProperty.ReadOnly, ItemProperty.Visible)]
		public double MapParameter_DischargePressFC_ReadOnly()
		{
			return Register.Get("CompStatus.PressDisc");
		}


		/// <summary>
		/// Converted map of 'AI2PressureFC' in RAM to CompStatus.AI2Pressure in RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "CompStatus.AI2Pressure", ItemProperty.ActualValue)]
		[ParameterMapping("AI2PressureFC", ItemProperty.ActualValue)]
		public double MapParameter_AI2PressureFC_ActualValue()
		{
			// The same one-unit offset as the other pressures applies: a raw 0.0 shows as -1.0.
			// The dependency attribute only re-triggers this mapping when the register's actual
			// value changes.
			return Register.Get("CompStatus.AI2Pressure")-1;
		}



		/// <summary>
		/// 1:1 map of 'AI2PressureFC' in RAM to CompStatus.AI2Pressure in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "CompStatus.AI2Pressure", ItemProperty.Visible)]
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "CompStatus.AI2Pressure", ItemProperty.ReadOnly)]
		[ParameterMapping("AI2PressureFC", ItemProperty.ReadOnly, ItemProperty.Visible)]
		public double MapParameter_AI2PressureFC_ReadOnly()
		{
			return Register.Get("CompStatus.AI2Pressure");
		}


		/// <summary>
		/// 1:1 map of 'FCSerialNo' in RAM to VerInfoHW.LFC_SN in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "VerInfoHW.LFC_SN", ItemProperty.ActualValue)]
		[ParameterMapping("FCSerialNo", ItemProperty.ActualValue)]
		public string MapParameter_FCSerialNo_ActualValue()
		{
			return Register.GetAsString("VerInfoHW.LFC_SN");
		}

        /// <summary>
        /// Both the ReadOnly and Visible states of FCSerialNo follow the same flags of
        /// VerInfoHW.LFC_SN. The value is read as a string, so it is not parsed as a number.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "VerInfoHW.LFC_SN", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "VerInfoHW.LFC_SN", ItemProperty.Visible)]
        [ParameterMapping("FCSerialNo", ItemProperty.ReadOnly, ItemProperty.Visible)]
        public string MapParameter_FCSerialNo_ReadOnly()
        {
            return Register.GetAsString("VerInfoHW.LFC_SN");
        }
        /// <summary>
		/// 1:1 map of 'DeviceAppSWVer' in RAM to VerInfoSW.SW_Version in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "VerInfoSW.SW_Version", ItemProperty.ActualValue)]
		[ParameterMapping("DeviceAppSWVer", ItemProperty.ActualValue)]
		public string MapParameter_DeviceAppSWVer_ActualValue()
		{
			// The version is read as a number and turned into text, unlike the serial numbers and
			// model name, which are read directly as strings.
			double registerValue = Register.Get("VerInfoSW.SW_Version");

			// IsNaN is needed here because a comparison such as registerValue == double.NaN is
			// always false. Returning null, not the text "NaN", leaves the version empty when the
			// register has no valid number.
			if(double.IsNaN(registerValue))
			{
				return null;
			}

			// Convert.ToString formats with the current culture, so 1.5 may come out as "1,5" on
			// some systems. Whole numbers such as 3 come out as "3" with no decimal part.
			return Convert.ToString(registerValue);
		}

		/// <summary>
		/// Default value
		/// </summary>
		[ParameterMapping("DeviceAppSWVer", ItemProperty.ReadOnly)]
		public string MapParameter_DeviceAppSWVer_ReadOnly()
		{
			// This is a fixed string with no register dependency, so the read-only state never
			// changes with device data. Unlike most parameters here, the attribute lists only
			// ReadOnly and not Visible for this one.
			return "1";
		}




		/// <summary>
		/// 1:1 map of 'ComprModelInfo' in RAM to CompInfo.CompName in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "CompInfo.CompName", ItemProperty.ActualValue)]
		[ParameterMapping("ComprModelInfo", ItemProperty.ActualValue)]
		public string MapParameter_ComprModelInfo_ActualValue()
		{
			return Register.GetAsString("CompInfo.CompName");
		}
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "CompInfo.CompName", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "CompInfo.CompName", ItemProperty.ReadOnly)]
        [ParameterMapping("ComprModelInfo", ItemProperty.ReadOnly, ItemProperty.Visible)]
        public string MapParameter_ComprModelInfo_ReadOnly()
        {
            return Register.GetAsString("CompInfo.CompName");
        }



        /// <summary>
        /// 1:1 map of 'ComprSerialNoInfo' in RAM to CompInfo.Product_SN in Device RAM
        /// </summary>
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "CompInfo.Product_SN", ItemProperty.ActualValue)]
		[ParameterMapping("ComprSerialNoInfo", ItemProperty.ActualValue)]
		public string MapParameter_ComprSerialNoInfo_ActualValue()
		{
			return Register.GetAsString("CompInfo.Product_SN");
		}

		/// <summary>
		/// Default value
		/// </summary>
		[ParameterMapping("ComprSerialNoInfo", ItemProperty.ReadOnly, ItemProperty.Visible)]
		public string MapParameter_ComprSerialNoInfo_ReadOnly()
		{
			// This is a fixed string with no MappingDependency, so both the read-only and visible
			// states keep this one value whatever the device reports. The actual serial number
			// still comes from CompInfo.Product_SN.
			return "1";
		}


		/// <summary>
		/// 1:1 map of 'ComprStartsTotal' in RAM to OperatioData.NoOfStarts in Device RAM
		/// </summary>
		[MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "OperatioData.NoOfStarts", ItemProperty.ActualValue)]
		[ParameterMapping("ComprStartsTotal", ItemProperty.ActualValue)]
		public double MapParameter_ComprStartsTotal_ActualValue()
		{
			// The start count is passed through unchanged, with no offset, unlike the pressure
			// values.
			return Register.Get("OperatioData.NoOfStarts");
		}
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "OperatioData.NoOfStarts", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "OperatioData.NoOfStarts", ItemProperty.Visible)]
        [ParameterMapping("ComprStartsTotal", ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double MapParameter_ComprStartsTotal_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfStarts");
        }


        /// <summary>
        /// 1:1 map of 'FCPowerUpCount' in RAM to OperatioData.NoOfPwrUp in Device RAM
        /// </summary>
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "OperatioData.NoOfPwrUp", ItemProperty.ActualValue)]
		[ParameterMapping("FCPowerUpCount", ItemProperty.ActualValue)]
		public double MapParameter_FCPowerUpCount_ActualValue()
		{
			return Register.Get("OperatioData.NoOfPwrUp");
		}
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "OperatioData.NoOfPwrUp", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "OperatioData.NoOfPwrUp", ItemProperty.Visible)]
        [ParameterMapping("FCPowerUpCount", ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double MapParameter_FCPowerUpCount_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfPwrUp");
        }


        /// <summary>
        /// 1:1 map of 'FCInrushCount' in RAM to OperatioData.NoOfInrush in Device RAM
        /// </summary>
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ActualValue, "OperatioData.NoOfInrush", ItemProperty.ActualValue)]
		[ParameterMapping("FCInrushCount", ItemProperty.ActualValue)]
		public double MapParameter_FCInrushCount_ActualValue()
		{
			return Register.Get("OperatioData.NoOfInrush");
		}
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.Visible, "OperatioData.NoOfInrush", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.FromDeviceRAM, ItemProperty.ReadOnly, "OperatioData.NoOfInrush", ItemProperty.ReadOnly)]
        [ParameterMapping("FCInrushCount", ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double MapParameter_FCInrushCount_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfInrush");
        }
    }
}
