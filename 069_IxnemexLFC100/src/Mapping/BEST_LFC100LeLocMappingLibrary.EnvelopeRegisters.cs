namespace Ixnemex.LFC100.Mapping
{
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        #region Methods

        /// <summary>
        /// The five Envelope.FaultLimit methods in this file (Z4 to Z8) carry the same
        /// RegisterMapping name, so the string in MappingParameterDependency and in the body is
        /// what tells them apart. Each mapping here has only MappingAttrFlags.Read, and no method
        /// takes a value to store.
        /// </summary>
        [RegisterMapping(@"Envelope.FaultLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_FaultLim_Z4", ItemProperty.Application)]
        public double MapFaultLimitZ4()
        {
            // Both Parameter calls use the same literal, so the display format always belongs to
            // the value being mapped. Renaming the parameter means changing both literals and the
            // MappingParameterDependency string together, or the attribute would name a parameter
            // the body no longer reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_FaultLim_Z4"), Parameter.DisplayFormat(@"Envelope_FaultLim_Z4")));
        }

        [RegisterMapping(@"Envelope.FaultLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_FaultLim_Z5", ItemProperty.Application)]
        public double MapFaultLimitZ5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_FaultLim_Z5"), Parameter.DisplayFormat(@"Envelope_FaultLim_Z5")));
        }

        /// <summary>
        /// The method name does not select the parameter. Only the string Envelope_FaultLim_Z6,
        /// written in the attribute and twice in the body, does.
        /// </summary>
        [RegisterMapping(@"Envelope.FaultLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_FaultLim_Z6", ItemProperty.Application)]
        public double MapFaultLimitZ62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_FaultLim_Z6"), Parameter.DisplayFormat(@"Envelope_FaultLim_Z6")));
        }

        /// <summary>
        /// Z7 fault limit; the attribute and both calls below must keep the identical name
        /// Envelope_FaultLim_Z7 for the dependency list to match what is read.
        /// </summary>
        [RegisterMapping(@"Envelope.FaultLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_FaultLim_Z7", ItemProperty.Application)]
        public double MapFaultLimitZ72()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_FaultLim_Z7"), Parameter.DisplayFormat(@"Envelope_FaultLim_Z7")));
        }

        /// <summary>
        /// Last Envelope.FaultLimit mapping in the file, reading parameter Envelope_FaultLim_Z8
        /// with its own display format.
        /// </summary>
        [RegisterMapping(@"Envelope.FaultLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_FaultLim_Z8", ItemProperty.Application)]
        public double MapFaultLimitZ82()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_FaultLim_Z8"), Parameter.DisplayFormat(@"Envelope_FaultLim_Z8")));
        }

        /// <summary>
        /// Envelope.NoOfPoints comes from the single parameter Envelope_NoOfPoints and goes through
        /// the same numeric helper as the limits. The count is therefore returned as a double, not
        /// as an integer type.
        /// </summary>
        [RegisterMapping(@"Envelope.NoOfPoints", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_NoOfPoints", ItemProperty.Application)]
        public double MapNoOfPoints2()
        {
            // A caller needing a whole number must convert the returned double itself. Nothing in
            // this method rounds or range-checks it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_NoOfPoints"), Parameter.DisplayFormat(@"Envelope_NoOfPoints")));
        }

        /// <summary>
        /// Register and parameter names differ here: Envelope.WarningOff is filled from
        /// Envelope_ResetLim_Z1. Searching for WarningOff will not find the parameter, and
        /// searching for ResetLim will not find the register.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z1", ItemProperty.Application)]
        public double MapResetLimitZ12()
        {
            // Reads Envelope_ResetLim_Z1 and its display format; the pair is handed to the helper
            // unchanged.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z1"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z1")));
        }

        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z2", ItemProperty.Application)]
        public double MapResetLimitZ22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z2"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z2")));
        }

        /// <summary>
        /// Eight methods, Z1 to Z8, map to Envelope.WarningOff; each differs only in the ResetLim
        /// parameter it reads, here Envelope_ResetLim_Z3.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z3", ItemProperty.Application)]
        public double MapResetLimitZ32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z3"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z3")));
        }

        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z4", ItemProperty.Application)]
        public double MapResetLimitZ42()
        {
            // Same path as the other WarningOff mappings, with Envelope_ResetLim_Z4 used for both
            // the value and the format lookup.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z4"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z4")));
        }

        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z5", ItemProperty.Application)]
        public double MapResetLimitZ52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z5"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z5")));
        }

        /// <summary>
        /// Z6 entry of the Envelope.WarningOff group; editing the parameter string means editing it
        /// in three places: the attribute and both calls.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z6", ItemProperty.Application)]
        public double MapResetLimitZ62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z6"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z6")));
        }

        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z7", ItemProperty.Application)]
        public double MapResetLimitZ72()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z7"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z7")));
        }

        /// <summary>
        /// Final Envelope.WarningOff mapping, reading Envelope_ResetLim_Z8.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_ResetLim_Z8", ItemProperty.Application)]
        public double MapResetLimitZ82()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_ResetLim_Z8"), Parameter.DisplayFormat(@"Envelope_ResetLim_Z8")));
        }

        /// <summary>
        /// CompStatus.SatTempSuc is also the register name on MapEvaporatingTemp2 at the end of
        /// this file. This method reads Envelope_T0, while that one reads EvaporatingTemp.
        /// </summary>
        [RegisterMapping(@"CompStatus.SatTempSuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_T0", ItemProperty.Application)]
        public double MapEnvelopeT02()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_T0"), Parameter.DisplayFormat(@"Envelope_T0")));
        }

        /// <summary>
        /// CompStatus.SatTempDis is filled from Envelope_Tc. Like MapEnvelopeT02, it belongs to the
        /// CompStatus register group even though its parameter carries the Envelope prefix.
        /// </summary>
        [RegisterMapping(@"CompStatus.SatTempDis", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Tc", ItemProperty.Application)]
        public double MapCompStatusTc()
        {
            // Value and format both come from Envelope_Tc, so the double returned reflects that
            // parameter alone.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Tc"), Parameter.DisplayFormat(@"Envelope_Tc")));
        }

        /// <summary>
        /// Envelope.WarningLimit has eight methods, Z1 to Z8, each reading the matching
        /// Envelope_WarningLim parameter. As with the fault limits, the register name alone does
        /// not identify a single method.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z1", ItemProperty.Application)]
        public double MapWarningLimitZ12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z1"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z1")));
        }

        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z2", ItemProperty.Application)]
        public double MapWarningLimitZ22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z2"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z2")));
        }

        /// <summary>
        /// Z3 warning limit; the parameter string appears once in the attribute and twice in the
        /// body, and all three must agree.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z3", ItemProperty.Application)]
        public double MapWarningLimitZ32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z3"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z3")));
        }

        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z4", ItemProperty.Application)]
        public double MapWarningLimitZ42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z4"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z4")));
        }

        /// <summary>
        /// Z5 entry of the Envelope.WarningLimit group, reading Envelope_WarningLim_Z5.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z5", ItemProperty.Application)]
        public double MapWarningLimitZ52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z5"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z5")));
        }

        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z6", ItemProperty.Application)]
        public double MapWarningLimitZ62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z6"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z6")));
        }

        /// <summary>
        /// Z7 entry of the Envelope.WarningLimit group; only the parameter string distinguishes it
        /// from its neighbours.
        /// </summary>
        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z7", ItemProperty.Application)]
        public double MapWarningLimitZ72()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z7"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z7")));
        }

        [RegisterMapping(@"Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_WarningLim_Z8", ItemProperty.Application)]
        public double MapWarningLimitZ82()
        {
            // Last Envelope.WarningLimit mapping; Envelope_WarningLim_Z8 supplies both the value
            // and its display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_WarningLim_Z8"), Parameter.DisplayFormat(@"Envelope_WarningLim_Z8")));
        }

        /// <summary>
        /// Envelope.X1 to Envelope.X9 and Envelope.Y1 to Envelope.Y9 each map one register to one
        /// method. The parameter name is the register name with the dot replaced by an underscore,
        /// for example Envelope.X1 to Envelope_X1.
        /// </summary>
        [RegisterMapping(@"Envelope.X1", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X1", ItemProperty.Application)]
        public double MapX12()
        {
            // Reads Envelope_X1 and returns it as a double through the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X1"), Parameter.DisplayFormat(@"Envelope_X1")));
        }

        [RegisterMapping(@"Envelope.X2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X2", ItemProperty.Application)]
        public double MapX22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X2"), Parameter.DisplayFormat(@"Envelope_X2")));
        }

        /// <summary>
        /// X3 coordinate register, from parameter Envelope_X3.
        /// </summary>
        [RegisterMapping(@"Envelope.X3", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X3", ItemProperty.Application)]
        public double MapX32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X3"), Parameter.DisplayFormat(@"Envelope_X3")));
        }

        [RegisterMapping(@"Envelope.X4", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X4", ItemProperty.Application)]
        public double MapX42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X4"), Parameter.DisplayFormat(@"Envelope_X4")));
        }

        [RegisterMapping(@"Envelope.X5", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X5", ItemProperty.Application)]
        public double MapX52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X5"), Parameter.DisplayFormat(@"Envelope_X5")));
        }

        [RegisterMapping(@"Envelope.X6", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X6", ItemProperty.Application)]
        public double MapX62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X6"), Parameter.DisplayFormat(@"Envelope_X6")));
        }

        /// <summary>
        /// Envelope.X7 follows the same dot-to-underscore rule, reading Envelope_X7.
        /// </summary>
        [RegisterMapping(@"Envelope.X7", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X7", ItemProperty.Application)]
        public double MapX7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X7"), Parameter.DisplayFormat(@"Envelope_X7")));
        }

        /// <summary>
        /// X8 coordinate register; the attribute string and both body literals name Envelope_X8.
        /// </summary>
        [RegisterMapping(@"Envelope.X8", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X8", ItemProperty.Application)]
        public double MapX8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X8"), Parameter.DisplayFormat(@"Envelope_X8")));
        }

        [RegisterMapping(@"Envelope.X9", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_X9", ItemProperty.Application)]
        public double MapX9()
        {
            // Last X mapping; Envelope_X9 supplies value and format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_X9"), Parameter.DisplayFormat(@"Envelope_X9")));
        }

        /// <summary>
        /// The Y series mirrors the X series one to one, Envelope.Y1 through Envelope.Y9, each from
        /// the identically numbered Envelope_Y parameter.
        /// </summary>
        [RegisterMapping(@"Envelope.Y1", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y1", ItemProperty.Application)]
        public double MapY1()
        {
            // Reads Envelope_Y1; no scaling or offset is applied in this method beyond what the
            // helper does.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y1"), Parameter.DisplayFormat(@"Envelope_Y1")));
        }

        [RegisterMapping(@"Envelope.Y2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y2", ItemProperty.Application)]
        public double MapY2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y2"), Parameter.DisplayFormat(@"Envelope_Y2")));
        }

        /// <summary>
        /// Y3 coordinate register, from parameter Envelope_Y3.
        /// </summary>
        [RegisterMapping(@"Envelope.Y3", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y3", ItemProperty.Application)]
        public double MapY3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y3"), Parameter.DisplayFormat(@"Envelope_Y3")));
        }

        [RegisterMapping(@"Envelope.Y4", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y4", ItemProperty.Application)]
        public double MapY4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y4"), Parameter.DisplayFormat(@"Envelope_Y4")));
        }

        /// <summary>
        /// Y5 coordinate register; changing its parameter means updating the attribute and both
        /// calls together.
        /// </summary>
        [RegisterMapping(@"Envelope.Y5", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y5", ItemProperty.Application)]
        public double MapY5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y5"), Parameter.DisplayFormat(@"Envelope_Y5")));
        }

        [RegisterMapping(@"Envelope.Y6", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y6", ItemProperty.Application)]
        public double MapY6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y6"), Parameter.DisplayFormat(@"Envelope_Y6")));
        }

        /// <summary>
        /// Y7 coordinate register, reading Envelope_Y7.
        /// </summary>
        [RegisterMapping(@"Envelope.Y7", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y7", ItemProperty.Application)]
        public double MapY7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y7"), Parameter.DisplayFormat(@"Envelope_Y7")));
        }

        [RegisterMapping(@"Envelope.Y8", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y8", ItemProperty.Application)]
        public double MapY8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y8"), Parameter.DisplayFormat(@"Envelope_Y8")));
        }

        [RegisterMapping(@"Envelope.Y9", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"Envelope_Y9", ItemProperty.Application)]
        public double MapY9()
        {
            // Last Y mapping; Envelope_Y9 supplies both the value and its display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Envelope_Y9"), Parameter.DisplayFormat(@"Envelope_Y9")));
        }

        /// <summary>
        /// Second method with the register name CompStatus.SatTempSuc. Unlike MapEnvelopeT02, it
        /// reads EvaporatingTemp, a parameter without the Envelope prefix.
        /// </summary>
        [RegisterMapping(@"CompStatus.SatTempSuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        [MappingParameterDependency(@"EvaporatingTemp", ItemProperty.Application)]
        public double MapEvaporatingTemp2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"EvaporatingTemp"), Parameter.DisplayFormat(@"EvaporatingTemp")));
        }

        #endregion
    }
}
