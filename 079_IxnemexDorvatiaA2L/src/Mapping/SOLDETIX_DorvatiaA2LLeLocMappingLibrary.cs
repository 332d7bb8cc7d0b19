namespace Ixnemex.DorvatiaA2L.Mapping
{
    using System;
    using global::Ixnemex.Core;
    // using global::Ixnemex.Core.Common;
    using global::Ixnemex.Mapping.Models;
    using global::Ixnemex.Mapping.Mapping;
    using global::Ixnemex.Core.Mapping; 

    /// <summary>
    /// The library is identified by the hash, the generation-time constant and the "SOLDETIX" prefix.
    /// Every parameter name below carries that same prefix.
    /// </summary>
    [MappingLibraryIdentity("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.LeLoc23082017_095840, "SOLDETIX")]
    public class SOLDETIX_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// The three accessors are handed straight to the base class. This class keeps no state of
        /// its own, and every mapping method reads through Register or Parameter.
        /// </summary>
        public SOLDETIX_DorvatiaA2LLeLocMappingLibrary(
                Ixnemex.Mapping.Mapping.IProperty property, 
                Ixnemex.Mapping.Mapping.IRegister register, 
                Ixnemex.Mapping.Mapping.IParameter parameter) 
			: base(property, register, parameter)
        {
        }
        /// <summary>
        /// Turns a comparison result into the numeric form the mapping methods return: true gives 1
        /// and false gives 0. The ...ByMode methods rely on it.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// An identity overload used by ReadRefrTypeText, so text mappings share the same
        /// ToStr(...) shape.
        /// </summary>
        private string ToStr(string value)
        {
            return value;
        }


        /// <summary>
        /// Register: Dorvatia.16553, Parameter: SOLDETIX.ComprSerial, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.Passive)]
        public double ReadComprSerial()
        {
             // Passes the raw register value through unchanged, with no scaling or offset. Every
             // Read... method tagged Leloc_DB follows this pattern.
             return this.ToDouble(this.Register.Get("Dorvatia.16553"));
		}

        /// <summary>
        /// Register: Dorvatia.16555, Parameter: SOLDETIX.ModuleSerial, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.Passive)]
        public double ReadModuleSerial()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.16555"));
		}

        /// <summary>
        /// Register: Dorvatia.8966, Parameter: SOLDETIX.EvapTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.Passive)]
        public double ReadEvapTemp()
        {
             // Evaporator temperature is taken straight from the register. Any scaling has to come
             // from the parameter's own definition, not from this method.
             return this.ToDouble(this.Register.Get("Dorvatia.8966"));
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctGasTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Passive)]
        public double ReadSuctGasTemp()
        {
             // Register Dorvatia.8961 feeds both SOLDETIX.SuctGasTemp and SOLDETIX.SuctionGasTemp. Repointing
             // one of them without the other makes the two parameters disagree.
             return this.ToDouble(this.Register.Get("Dorvatia.8961"));
		}

        /// <summary>
        /// Register: Dorvatia.16443, Parameter: SOLDETIX.SuctGasTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_SQ)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Actual, ItemProperty.Leloc_DB, ItemProperty.User)]
        public double ReadSuctGasTempByMode()
        {
             // Yields 1 for every mode value of register Dorvatia.16443 except 2, and 0 only when
             // it equals 2. It reads the user value first, then the actual value, then the
             // default, so a user edit takes precedence over the value read from the controller.
             return this.ToDouble(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctionGasTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Passive)]
        public double ReadSuctionGasTemp()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.8961"));
		}

        /// <summary>
        /// Register: Dorvatia.16443, Parameter: SOLDETIX.SuctionGasTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_SQ)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Actual, ItemProperty.Leloc_DB, ItemProperty.User)]
        public double ReadSuctionGasTempByMode()
        {
             // This uses the same test as ReadSuctGasTempByMode: 0 when the Dorvatia.16443 mode is
             // 2 and 1 otherwise. The two methods must change together, because SOLDETIX.SuctGasTemp
             // and SOLDETIX.SuctionGasTemp are fed by the same registers.
             return this.ToDouble(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.ColdStoreTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Passive)]
        public double ReadColdStoreTemp()
        {
             // Register Dorvatia.8965 is also read by ReadTempAux, so SOLDETIX.ColdStoreTemp and
             // SOLDETIX.TempAux always show the same raw value.
             return this.ToDouble(this.Register.Get("Dorvatia.8965"));
		}

        /// <summary>
        /// Register: Dorvatia.16443, Parameter: SOLDETIX.ColdStoreTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_SQ)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Actual, ItemProperty.Leloc_DB, ItemProperty.User)]
        public double ReadColdStoreTempByMode()
        {
             // This compares against 4, not 2. Mode 4 yields 0 and every other mode, including 2,
             // yields 1, so this flag can differ from the suction gas flags for the same mode
             // value.
             return this.ToDouble(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AmbientTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Passive)]
        public double ReadAmbientTemp()
        {
             // Register Dorvatia.8964 is also read by ReadAbientTemp. The "AbientTemp" spelling is
             // a distinct parameter name and must be kept exactly as written for that mapping to
             // resolve.
             return this.ToDouble(this.Register.Get("Dorvatia.8964"));
		}

        /// <summary>
        /// Register: Dorvatia.8967, Parameter: SOLDETIX.CondTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.Passive)]
        public double ReadCondTemp()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.8967"));
		}

        /// <summary>
        /// Register: Dorvatia.8963, Parameter: SOLDETIX.OilDiscGasTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.Passive)]
        public double ReadOilDiscGasTemp()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.8963"));
		}

        /// <summary>
        /// Register: Dorvatia.9016, Parameter: SOLDETIX.ComprRunTime, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.Passive)]
        public double ReadComprRunTime()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.9016"));
		}

        /// <summary>
        /// Register: Dorvatia.8450, Parameter: SOLDETIX.Fan1Speed, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Passive)]
        public double ReadFan1Speed()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.8450"));
		}

        /// <summary>
        /// Register: Dorvatia.8451, Parameter: SOLDETIX.Fan2Speed, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Passive)]
        public double ReadFan2Speed()
        {
             return this.ToDouble(this.Register.Get("Dorvatia.8451"));
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.TempAux, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Passive)]
        public double ReadTempAux()
        {
             // This reads the same register as ReadColdStoreTemp, without the mode-based companion
             // that SOLDETIX.ColdStoreTemp has.
             return this.ToDouble(this.Register.Get("Dorvatia.8965"));
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AbientTemp, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Passive)]
        public double ReadAbientTemp()
        {
             // This is the same register as ReadAmbientTemp, under the separate parameter name
             // SOLDETIX.AbientTemp.
             return this.ToDouble(this.Register.Get("Dorvatia.8964"));
		}

        /// <summary>
        /// Register: Dorvatia.8529, Parameter: SOLDETIX.SolinoidValveStatus, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Passive)]
        public double ReadSolinoidValveStatus()
        {
             // The valve status is returned as the raw register number, not reduced to 0 or 1
             // here.
             return this.ToDouble(this.Register.Get("Dorvatia.8529"));
		}

        /// <summary>
        /// Register: Dorvatia.16521, Parameter: SOLDETIX.FirmwareVersion, Type: 0
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.Passive)]
        public double ReadFirmwareVersion()
        {
             // The firmware version is delivered as a plain number with no formatting. Any version
             // text must come from elsewhere.
             return this.ToDouble(this.Register.Get("Dorvatia.16521"));
		}

        /// <summary>
        /// Register: Dorvatia.16553, Parameter: SOLDETIX.ComprSerial, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComprSerialNumeric()
        {
			// Unlike the Read... methods, this path goes through MapParameterValueNumericDirect
			// and is tagged MapParameterValueEnabled. The helper dependency attribute names that
			// helper, so renaming it means updating both places.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16553")));
		}

        /// <summary>
        /// Register: Dorvatia.16555, Parameter: SOLDETIX.ModuleSerial, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ModuleSerialNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16555")));
		}

        /// <summary>
        /// Register: Dorvatia.8966, Parameter: SOLDETIX.EvapTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EvapTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8966")));
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctGasTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctGasTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8961")));
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctionGasTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctionGasTempNumeric()
        {
			// This is the second numeric mapping of register Dorvatia.8961. It must use the same
			// helper as SuctGasTempNumeric so that the two parameters convert identically.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8961")));
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.ColdStoreTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ColdStoreTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8965")));
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AmbientTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AmbientTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8964")));
		}

        /// <summary>
        /// Register: Dorvatia.8967, Parameter: SOLDETIX.CondTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CondTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8967")));
		}

        /// <summary>
        /// Register: Dorvatia.8963, Parameter: SOLDETIX.OilDiscGasTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double OilDiscGasTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8963")));
		}

        /// <summary>
        /// Register: Dorvatia.9016, Parameter: SOLDETIX.ComprRunTime, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComprRunTimeNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9016")));
		}

        /// <summary>
        /// Register: Dorvatia.8450, Parameter: SOLDETIX.Fan1Speed, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan1SpeedNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8450")));
		}

        /// <summary>
        /// Register: Dorvatia.8451, Parameter: SOLDETIX.Fan2Speed, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan2SpeedNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8451")));
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.TempAux, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double TempAuxNumeric()
        {
			// This shares register Dorvatia.8965 with ColdStoreTempNumeric. The two numeric paths
			// differ only in the parameter they target.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8965")));
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AbientTemp, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AbientTempNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8964")));
		}

        /// <summary>
        /// Register: Dorvatia.8529, Parameter: SOLDETIX.SolinoidValveStatus, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SolinoidValveStatusNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8529")));
		}

        /// <summary>
        /// Register: Dorvatia.16521, Parameter: SOLDETIX.FirmwareVersion, Type: 1
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled, null, ItemProperty.Actual, ItemProperty.Clean, ItemProperty.Comment, ItemProperty.OvrPs, ItemProperty.Ovr, ItemProperty.User)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double FirmwareVersionNumeric()
        {
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16521")));
		}

        /// <summary>
        /// Register: Dorvatia.16384, Parameter: SOLDETIX.RefrType, Type: 0
        /// </summary>
        [MappingParameterDependency("Dorvatia.16384", ItemProperty.Leloc_DB)]
        [ParameterMapping("SOLDETIX.RefrType", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        public string ReadRefrTypeText()
        {
			// This reads a parameter rather than a register. It takes the toggle text of
			// Dorvatia.16384, so the result is a label string rather than a number, and the
			// dependency attribute declares a parameter.
			return this.ToStr(this.Parameter.GetToggleText("Dorvatia.16384"));
		}

        /// <summary>
        /// Register: _INT_CompressorStatus, Parameter: SOLDETIX.ComprStatus, Type: 0
        /// </summary>
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Passive)]
        [ParameterMapping("SOLDETIX.ComprStatus", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.Leloc_DB)]
        public double ReadCompressorStatus()
        {
			// This value comes from an internal parameter, "_INT_CompressorStatus", rather than
			// from a controller register. The parameter dependency attribute has to name that same
			// key.
			return this.ToDouble(this.Parameter.Get("_INT_CompressorStatus"));
		}

        /// <summary>
        /// Register: Dorvatia.16553, Parameter: SOLDETIX.ComprSerial, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.16553", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteComprSerial()
        {
			// This writes the edited parameter back to the register. Its display format is passed
			// along so the helper can interpret the value as it is shown. Reading the value and
			// reading its format must use the same parameter name.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprSerial"), this.Parameter.DisplayFormat("SOLDETIX.ComprSerial")));
		}

        /// <summary>
        /// Register: Dorvatia.16555, Parameter: SOLDETIX.ModuleSerial, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.16555", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteModuleSerial()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModuleSerial"), this.Parameter.DisplayFormat("SOLDETIX.ModuleSerial")));
		}

        /// <summary>
        /// Register: Dorvatia.8966, Parameter: SOLDETIX.EvapTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8966", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteEvapTemp()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.EvapTemp"), this.Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctGasTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8961", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.SuctGasTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteSuctGasTemp()
        {
			// SOLDETIX.SuctGasTemp and SOLDETIX.SuctionGasTemp both write to register Dorvatia.8961, so
			// whichever mapping runs last determines the register value.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.SuctGasTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8961, Parameter: SOLDETIX.SuctionGasTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8961", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.SuctionGasTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteSuctionGasTemp()
        {
			// This is the second writer of register Dorvatia.8961. The order in which the framework
			// runs the two writers decides which edit survives.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.SuctionGasTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.ColdStoreTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8965", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.ColdStoreTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteColdStoreTemp()
        {
			// Register Dorvatia.8965 is also written by WriteTempAux, so an edit to
			// SOLDETIX.ColdStoreTemp and one to SOLDETIX.TempAux compete for the same register.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ColdStoreTemp"), this.Parameter.DisplayFormat("SOLDETIX.ColdStoreTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AmbientTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8964", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.AmbientTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteAmbientTemp()
        {
			// Register Dorvatia.8964 is also written by WriteAbientTemp, so edits to either
			// parameter land in the same register.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.AmbientTemp"), this.Parameter.DisplayFormat("SOLDETIX.AmbientTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8967, Parameter: SOLDETIX.CondTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8967", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteCondTemp()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CondTemp"), this.Parameter.DisplayFormat("SOLDETIX.CondTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8963, Parameter: SOLDETIX.OilDiscGasTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8963", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteOilDiscGasTemp()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.OilDiscGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.9016, Parameter: SOLDETIX.ComprRunTime, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.9016", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteComprRunTime()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprRunTime"), this.Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
		}

        /// <summary>
        /// Register: Dorvatia.8450, Parameter: SOLDETIX.Fan1Speed, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8450", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.Fan1Speed", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteFan1Speed()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Fan1Speed"), this.Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));
		}

        /// <summary>
        /// Register: Dorvatia.8451, Parameter: SOLDETIX.Fan2Speed, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8451", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.Fan2Speed", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteFan2Speed()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Fan2Speed"), this.Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));
		}

        /// <summary>
        /// Register: Dorvatia.8965, Parameter: SOLDETIX.TempAux, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8965", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.TempAux", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteTempAux()
        {
			// This is the second writer of register Dorvatia.8965, alongside WriteColdStoreTemp.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.TempAux"), this.Parameter.DisplayFormat("SOLDETIX.TempAux")));
		}

        /// <summary>
        /// Register: Dorvatia.8964, Parameter: SOLDETIX.AbientTemp, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8964", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.AbientTemp", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteAbientTemp()
        {
			// This is the second writer of register Dorvatia.8964, alongside WriteAmbientTemp.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.AbientTemp"), this.Parameter.DisplayFormat("SOLDETIX.AbientTemp")));
		}

        /// <summary>
        /// Register: Dorvatia.8529, Parameter: SOLDETIX.SolinoidValveStatus, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.8529", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.SolinoidValveStatus", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteSolinoidValveStatus()
        {
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SolinoidValveStatus"), this.Parameter.DisplayFormat("SOLDETIX.SolinoidValveStatus")));
		}

        /// <summary>
        /// Register: Dorvatia.16521, Parameter: SOLDETIX.FirmwareVersion, Type: 1
        /// </summary>
        [RegisterMapping("Dorvatia.16521", Ixnemex.Mapping.Models.MappingAttrFlags.MapParameterValueEnabled)]
        [MappingParameterDependency("SOLDETIX.FirmwareVersion", ItemProperty.Passive)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double WriteFirmwareVersion()
        {
			// The firmware version is written back like any other numeric parameter, through the
			// same helper and a display-format lookup under the same name.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.FirmwareVersion"), this.Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
		}

    }
}
