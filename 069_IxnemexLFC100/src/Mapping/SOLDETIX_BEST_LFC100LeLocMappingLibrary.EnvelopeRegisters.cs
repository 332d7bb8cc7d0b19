using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        #region Register Parameter Mappings

        #region Envelope_ResetLim_Z2
        /// <summary>
        /// Reads Envelope_ResetLim_Z2 for the Envelope.WarningOff register. The parameter name is
        /// written three times: in the dependency attribute, in Get and in DisplayFormat. All three
        /// must stay identical so that the declared dependency names the value that is actually
        /// read.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ2()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z2"), Parameter.DisplayFormat("Envelope_ResetLim_Z2")));
        }
        #endregion

        #region Envelope_ResetLim_Z3
        /// <summary>
        /// Z3 entry. It declares the same Envelope.WarningOff register as the Z2 method above and
        /// differs only in the parameter it reads, so the register name alone does not tell these
        /// methods apart.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ3()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z3"), Parameter.DisplayFormat("Envelope_ResetLim_Z3")));
        }
        #endregion

        #region Envelope_ResetLim_Z4
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ4()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z4"), Parameter.DisplayFormat("Envelope_ResetLim_Z4")));
        }
        #endregion

        #region Envelope_ResetLim_Z5
        /// <summary>
        /// Fourth of the seven ResetLim methods bound to Envelope.WarningOff, Z2 through Z8. Adding
        /// another zone means copying all three attributes and the body, with the new parameter
        /// name in every place it appears.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ5()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z5"), Parameter.DisplayFormat("Envelope_ResetLim_Z5")));
        }
        #endregion

        #region Envelope_ResetLim_Z6
        /// <summary>
        /// Z6 entry for Envelope.WarningOff. The MappingHelperMethodDependency attribute names
        /// MapRegisterValueNumericDirect, the helper the body calls, so if the body switches
        /// helpers the attribute must change with it.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ6()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z6"), Parameter.DisplayFormat("Envelope_ResetLim_Z6")));
        }
        #endregion

        #region Envelope_ResetLim_Z7
        /// <summary>
        /// Z7 entry. Read is the only MappingAttrFlags value given here, and every method in this
        /// part of the class carries that same single flag.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ7()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z7"), Parameter.DisplayFormat("Envelope_ResetLim_Z7")));
        }
        #endregion

        #region Envelope_ResetLim_Z8
        /// <summary>
        /// Last of the ResetLim group, Z8. It again targets Envelope.WarningOff, and its numeric
        /// result is built the same way as its siblings'.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_ResetLim_Z8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeResetLimZ8()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z8"), Parameter.DisplayFormat("Envelope_ResetLim_Z8")));
        }
        #endregion

        #region Envelope_T0
        /// <summary>
        /// Reads Envelope_T0 for CompStatus.SatTempSuc. ReadEvaporatingTemp further down declares
        /// the same register name, so two different parameters are tied to one register entry in
        /// this file.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_T0", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeT0()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_T0"), Parameter.DisplayFormat("Envelope_T0")));
        }
        #endregion

        #region Envelope_Tc
        /// <summary>
        /// Reads Envelope_Tc for CompStatus.SatTempDis. Unlike SatTempSuc, that register name
        /// appears on this method only.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Tc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeTc()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Tc"), Parameter.DisplayFormat("Envelope_Tc")));
        }
        #endregion

        #region Envelope_WarningLim_Z1
        /// <summary>
        /// Begins the WarningLim group: eight methods, Z1 through Z8, each declaring
        /// Envelope.WarningLimit and each reading its own Envelope_WarningLim_ parameter.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ1()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z1"), Parameter.DisplayFormat("Envelope_WarningLim_Z1")));
        }
        #endregion

        #region Envelope_WarningLim_Z2
        /// <summary>
        /// Z2 limit on Envelope.WarningLimit. The display format is looked up by the same parameter
        /// name as the value, so both arguments to the helper describe one parameter.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ2()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z2"), Parameter.DisplayFormat("Envelope_WarningLim_Z2")));
        }
        #endregion

        #region Envelope_WarningLim_Z3
        /// <summary>
        /// Z3 limit. Parameter.Get is called before Parameter.DisplayFormat because C# evaluates
        /// arguments left to right, and both run before the helper is invoked.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ3()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z3"), Parameter.DisplayFormat("Envelope_WarningLim_Z3")));
        }
        #endregion

        #region Envelope_WarningLim_Z4
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ4()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z4"), Parameter.DisplayFormat("Envelope_WarningLim_Z4")));
        }
        #endregion

        #region Envelope_WarningLim_Z5
        /// <summary>
        /// Z5 limit, still on Envelope.WarningLimit. Only the zone suffix in the region, the method
        /// name and the three parameter strings changes from one zone to the next.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ5()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z5"), Parameter.DisplayFormat("Envelope_WarningLim_Z5")));
        }
        #endregion

        #region Envelope_WarningLim_Z6
        /// <summary>
        /// Z6 limit. Renaming the parameter means editing the dependency attribute, the Get call
        /// and the DisplayFormat call together.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ6()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z6"), Parameter.DisplayFormat("Envelope_WarningLim_Z6")));
        }
        #endregion

        #region Envelope_WarningLim_Z7
        /// <summary>
        /// Z7 limit, numeric path with a double result like the rest of the group.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ7()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z7"), Parameter.DisplayFormat("Envelope_WarningLim_Z7")));
        }
        #endregion

        #region Envelope_WarningLim_Z8
        /// <summary>
        /// Z8 closes the WarningLim group. Together with the seven ResetLim methods, fifteen
        /// methods in this file declare one of the two shared Envelope warning registers.
        /// </summary>
        [RegisterMapping("Envelope.WarningLimit", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_WarningLim_Z8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeWarningLimZ8()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_WarningLim_Z8"), Parameter.DisplayFormat("Envelope_WarningLim_Z8")));
        }
        #endregion

        #region Envelope_X1
        /// <summary>
        /// Starts the X series, X1 to X9. Unlike the warning groups, each X parameter has a
        /// register of its own, Envelope.X1 to Envelope.X9, so the register suffix and the
        /// parameter suffix must change together.
        /// </summary>
        [RegisterMapping("Envelope.X1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX1()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));
        }
        #endregion

        #region Envelope_X2
        /// <summary>
        /// Envelope_X2 maps one-to-one onto Envelope.X2. The parameter name uses an underscore
        /// where the register name uses a dot.
        /// </summary>
        [RegisterMapping("Envelope.X2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX2()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));
        }
        #endregion

        #region Envelope_X3
        /// <summary>
        /// X3 follows the same pattern: the parameter name, its display format and the numeric
        /// helper produce the double for Envelope.X3.
        /// </summary>
        [RegisterMapping("Envelope.X3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX3()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));
        }
        #endregion

        #region Envelope_X4
        /// <summary>
        /// X4 entry. A mismatch between the register suffix and the parameter suffix would compile
        /// without error, so check the two by eye when copying this block.
        /// </summary>
        [RegisterMapping("Envelope.X4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX4()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));
        }
        #endregion

        #region Envelope_X5
        /// <summary>
        /// X5 entry, read-only like every mapping in this part of the class.
        /// </summary>
        [RegisterMapping("Envelope.X5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX5()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));
        }
        #endregion

        #region Envelope_X6
        [RegisterMapping("Envelope.X6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX6()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));
        }
        #endregion

        #region Envelope_X7
        /// <summary>
        /// X7 entry. The helper named in the third attribute matches the one called in the body.
        /// </summary>
        [RegisterMapping("Envelope.X7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX7()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));
        }
        #endregion

        #region Envelope_X8
        /// <summary>
        /// X8 entry, same three-string pattern for Envelope_X8.
        /// </summary>
        [RegisterMapping("Envelope.X8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX8()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));
        }
        #endregion

        #region Envelope_X9
        /// <summary>
        /// X9 closes the X series of nine one-to-one mappings.
        /// </summary>
        [RegisterMapping("Envelope.X9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeX9()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));
        }
        #endregion

        #region Envelope_Y1
        /// <summary>
        /// Starts the Y series, Y1 to Y9. Like the X series, each Envelope_Y parameter maps onto
        /// its own Envelope.Y register.
        /// </summary>
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY1()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));
        }
        #endregion

        #region Envelope_Y2
        /// <summary>
        /// Y2 entry. The dotted register name and the underscored parameter name must share the
        /// same suffix.
        /// </summary>
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY2()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));
        }
        #endregion

        #region Envelope_Y3
        /// <summary>
        /// Y3 entry, reading the value and display format of Envelope_Y3 before converting the
        /// helper result to double.
        /// </summary>
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY3()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
        }
        #endregion

        #region Envelope_Y4
        /// <summary>
        /// Y4 entry on Envelope.Y4.
        /// </summary>
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY4()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
        }
        #endregion

        #region Envelope_Y5
        /// <summary>
        /// Y5 entry. The body is identical to the other Y readers apart from the parameter string.
        /// </summary>
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY5()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
        }
        #endregion

        #region Envelope_Y6
        /// <summary>
        /// Y6 entry, read-only numeric mapping.
        /// </summary>
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY6()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
        }
        #endregion

        #region Envelope_Y7
        /// <summary>
        /// Y7 entry on Envelope.Y7.
        /// </summary>
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY7()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
        }
        #endregion

        #region Envelope_Y8
        /// <summary>
        /// Y8 entry. The dependency attribute asks for ItemProperty.Value, which matches the body
        /// reading the parameter's value through Get.
        /// </summary>
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY8()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
        }
        #endregion

        #region Envelope_Y9
        /// <summary>
        /// Y9 closes the Y series of nine mappings.
        /// </summary>
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeY9()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
        }
        #endregion

        #region EvaporatingTemp
        /// <summary>
        /// EvaporatingTemp also declares CompStatus.SatTempSuc, the register already given to
        /// ReadEnvelopeT0. Both methods read different parameters but return a double through the
        /// same numeric path.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Read)]
        [MappingParameterDependency("EvaporatingTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEvaporatingTemp()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("EvaporatingTemp"), Parameter.DisplayFormat("EvaporatingTemp")));
        }
        #endregion

        #region FCInrushCount
        /// <summary>
        /// FCInrushCount feeds OperatioData.NoOfInrush. The count still goes through the numeric
        /// helper and is returned as a double, not as an integer type.
        /// </summary>
        [RegisterMapping("OperatioData.NoOfInrush", MappingAttrFlags.Read)]
        [MappingParameterDependency("FCInrushCount", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadFcInrushCount()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCInrushCount"), Parameter.DisplayFormat("FCInrushCount")));
        }
        #endregion

        #region FCOpTimeH
        /// <summary>
        /// FCOpTimeH feeds OperatioData.FC_OprHrs. The register string is kept exactly as written,
        /// including its prefix, as with the other OperatioData entries.
        /// </summary>
        [RegisterMapping("OperatioData.FC_OprHrs", MappingAttrFlags.Read)]
        [MappingParameterDependency("FCOpTimeH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadFcOpTimeH()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCOpTimeH"), Parameter.DisplayFormat("FCOpTimeH")));
        }
        #endregion

        #region FCPowerUpCount
        [RegisterMapping("OperatioData.NoOfPwrUp", MappingAttrFlags.Read)]
        [MappingParameterDependency("FCPowerUpCount", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadFcPowerUpCount()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCPowerUpCount"), Parameter.DisplayFormat("FCPowerUpCount")));
        }
        #endregion

        #region FCSerialNo
        /// <summary>
        /// The only text mapping in this part of the class. It reads the parameter with
        /// GetAsString, passes no display format, names MapRegisterValueTextDirect in its helper
        /// attribute and calls it in the body, and returns a string through ToStr instead of a
        /// double.
        /// </summary>
        [RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.Read)]
        [MappingParameterDependency("FCSerialNo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadFcSerialNo()
        {
            // Get parameter as string via GetAsString for text values
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("FCSerialNo")));
        }
        #endregion

        #region LFC100._USER.ApplConfig.DisPresHighD
        /// <summary>
        /// The parameter name here is the full dotted path LFC100._USER.ApplConfig.DisPresHighD,
        /// while the register name is just ApplConfig.DisPresHighD. The long form is the one passed
        /// to Get, DisplayFormat and the dependency attribute.
        /// </summary>
        [RegisterMapping("ApplConfig.DisPresHighD", MappingAttrFlags.Read)]
        [MappingParameterDependency("LFC100._USER.ApplConfig.DisPresHighD", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigDisPresHighD()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.DisPresHighD"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.DisPresHighD")));
        }
        #endregion

        #region LFC100._USER.ApplConfig.SucPresLowD
        /// <summary>
        /// Same prefixed-name pattern for SucPresLowD. Shortening the parameter string to the
        /// register form would change which parameter is read.
        /// </summary>
        [RegisterMapping("ApplConfig.SucPresLowD", MappingAttrFlags.Read)]
        [MappingParameterDependency("LFC100._USER.ApplConfig.SucPresLowD", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigSucPresLowD()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.SucPresLowD"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.SucPresLowD")));
        }
        #endregion

        #region LFC100._USER.CompStatus.AI2SatTemp
        /// <summary>
        /// Last mapping in this part of the class. It reads the prefixed AI2SatTemp parameter for
        /// CompStatus.AI2SatTemp along the same numeric path.
        /// </summary>
        [RegisterMapping("CompStatus.AI2SatTemp", MappingAttrFlags.Read)]
        [MappingParameterDependency("LFC100._USER.CompStatus.AI2SatTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCompStatusAi2SatTemp()
        {
            // Get parameter using Get with default display format
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompStatus.AI2SatTemp"), Parameter.DisplayFormat("LFC100._USER.CompStatus.AI2SatTemp")));
        }
        #endregion

        #endregion
    }
}
