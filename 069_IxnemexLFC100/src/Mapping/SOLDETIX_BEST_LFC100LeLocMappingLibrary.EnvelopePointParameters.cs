/*
 * Maps raw device register values onto named output parameters, with one public method per
 * parameter in this half of a partial class. Each method reads a single register by key through
 * Register. It passes the raw value through a numeric or text direct-mapping helper from the base
 * class, then converts the result to a double or a string. Attributes on each method name the
 * output parameter, set the NotInKocState flag and list the item properties it serves. They also
 * declare the helper and the register the method depends on. No method here writes a field or
 * calls another mapping method.
 */
#nullable disable
using Ixnemex.Core.Mapping;
using Ixnemex.LFC100.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.LFC100.Mapping
{
    /// <summary>Represents the Mapping library SOLDETIX_BEST_LFC100LeLocMappingLibrary, mapps the device data to fit LeLoc </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.FudexCore20_19_4_46918, new string[] { "SOLDETIX", "BEST" })]
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        #region Mapping methods

        #region Envelope

        /// <summary>
        /// The first attribute argument, "Envelope_X8", is the published parameter name, and it is
        /// spelled with an underscore. The register key "Envelope.X8" is a separate dotted string,
        /// and neither string is built from the other. The key appears twice, in
        /// MappingRegisterDependency and in the Register.Get call below. Keep the two identical so
        /// the declared dependency matches the register that is actually read.
        /// </summary>
        [ParameterMapping("Envelope_X8", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.X8", ItemProperty.Register)]
        public double MapEnvelopeX84()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X8")));
        }

        /// <summary>
        /// This method has the same shape as MapEnvelopeX84 but is bound to key Envelope.X9. It
        /// publishes Envelope_X9 with the same flag and item-property list.
        /// </summary>
        [ParameterMapping("Envelope_X9", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.X9", ItemProperty.Register)]
        public double MapEnvelopeX94()
        {
            // This method reads Envelope.X9; changing the key here without changing the dependency
            // attribute would make the declared register differ from the one read.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X9")));
        }

        /// <summary>
        /// The Y methods from here on cover Y1 through Y9. Each one reads register Envelope.Yn and
        /// publishes Envelope_Yn, and n is the same in the attribute, the key and the method name.
        /// </summary>
        [ParameterMapping("Envelope_Y1", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y1", ItemProperty.Register)]
        public double MapEnvelopeY14()
        {
            // This is the numeric path again: raw register value, then the direct numeric helper,
            // then a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y1")));
        }


        /// <summary>
        /// The Y2 parameter is bound to register Envelope.Y2; only the two strings and the method
        /// name change from the Y1 method.
        /// </summary>
        [ParameterMapping("Envelope_Y2", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y2", ItemProperty.Register)]
        public double MapEnvelopeY24()
        {
            // This reads Envelope.Y2 through the same three calls as the other envelope methods.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y2")));
        }


        /// <summary>
        /// The Y3 parameter pairs with key Envelope.Y3 in both the dependency attribute and the
        /// body.
        /// </summary>
        [ParameterMapping("Envelope_Y3", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y3", ItemProperty.Register)]
        public double MapEnvelopeY34()
        {
            // This reads Envelope.Y3 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y3")));
        }


        /// <summary>
        /// The Y4 parameter follows the same template, keyed on Envelope.Y4.
        /// </summary>
        [ParameterMapping("Envelope_Y4", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y4", ItemProperty.Register)]
        public double MapEnvelopeY44()
        {
            // This reads Envelope.Y4 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y4")));
        }


        /// <summary>
        /// The Y5 parameter follows the same template, keyed on Envelope.Y5.
        /// </summary>
        [ParameterMapping("Envelope_Y5", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y5", ItemProperty.Register)]
        public double MapEnvelopeY54()
        {
            // This reads Envelope.Y5 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y5")));
        }


        /// <summary>
        /// The Y6 parameter follows the same template, keyed on Envelope.Y6.
        /// </summary>
        [ParameterMapping("Envelope_Y6", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y6", ItemProperty.Register)]
        public double MapEnvelopeY64()
        {
            // This reads Envelope.Y6 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y6")));
        }


        /// <summary>
        /// The Y7 parameter follows the same template, keyed on Envelope.Y7.
        /// </summary>
        [ParameterMapping("Envelope_Y7", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y7", ItemProperty.Register)]
        public double MapEnvelopeY74()
        {
            // This reads Envelope.Y7 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y7")));
        }


        /// <summary>
        /// The Y8 parameter follows the same template, keyed on Envelope.Y8.
        /// </summary>
        [ParameterMapping("Envelope_Y8", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y8", ItemProperty.Register)]
        public double MapEnvelopeY84()
        {
            // This reads Envelope.Y8 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y8")));
        }


        /// <summary>
        /// The Y9 parameter ends the envelope group and is keyed on Envelope.Y9.
        /// </summary>
        [ParameterMapping("Envelope_Y9", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Envelope.Y9", ItemProperty.Register)]
        public double MapEnvelopeY94()
        {
            // This reads Envelope.Y9 and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y9")));
        }

        #endregion


        #region General

        /// <summary>
        /// The published name EvaporatingTemp shares no text with its source register
        /// CompStatus.SatTempSuc. The link between them exists only in the attribute strings and
        /// the Get call, so renaming either side does not update the other.
        /// </summary>
        [ParameterMapping("EvaporatingTemp", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Register)]
        public double MapEvaporatingTemp()
        {
            // This reads CompStatus.SatTempSuc; the key here must match the
            // MappingRegisterDependency entry above.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.SatTempSuc")));
        }


        /// <summary>
        /// The register key is used exactly as written, including the group name OperatioData, both
        /// in the dependency attribute and in the Get call. The count comes back as a double, like
        /// every numeric mapping in this class.
        /// </summary>
        [ParameterMapping("FCInrushCount", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("OperatioData.NoOfInrush", ItemProperty.Register)]
        public double MapFcInrushCount()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.NoOfInrush")));
        }

        /// <summary>
        /// The method name MapFcOpTimeHours differs from the parameter name FCOpTimeH. The
        /// parameter is identified by the attribute string, and the register it reads is
        /// OperatioData.FC_OprHrs.
        /// </summary>
        [ParameterMapping("FCOpTimeH", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.Register)]
        public double MapFcOpTimeHours()
        {
            // This reads OperatioData.FC_OprHrs and returns it as a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.FC_OprHrs")));
        }

        /// <summary>
        /// The FCPowerUpCount parameter is sourced from OperatioData.NoOfPwrUp on the same numeric
        /// path.
        /// </summary>
        [ParameterMapping("FCPowerUpCount", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.Register)]
        public double MapFcPowerUpCount()
        {
            // This reads OperatioData.NoOfPwrUp and converts the mapped value to a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.NoOfPwrUp")));
        }

        /// <summary>
        /// This is the text path. The dependency attribute names MapParameterValueTextDirect rather
        /// than the numeric helper, and the body uses GetAsString and ToStr. To switch a method
        /// between numeric and text, change the helper attribute, the getter, the converter and the
        /// return type together.
        /// </summary>
        [ParameterMapping("FCSerialNo", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect"), MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.Register)]
        public string MapFcSerialNo()
        {
            // This reads VerInfoHW.LFC_SN as a string, maps it through the text helper and returns
            // the ToStr result. Because nullable annotations are disabled in this file, the string
            // return type carries no nullability contract.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.LFC_SN")));
        }

        #endregion


        #region LFC100 – Status – User Setpoints

        /// <summary>
        /// Every parameter name in this region is the register key with the prefix "LFC100._USER."
        /// in front of it. For example, "LFC100._USER.ApplConfig.DisPresHighD" reads key
        /// "ApplConfig.DisPresHighD".
        /// </summary>
        [ParameterMapping("LFC100._USER.ApplConfig.DisPresHighD", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("ApplConfig.DisPresHighD", ItemProperty.Register)]
        public double MapDisPresHighD()
        {
            // This reads ApplConfig.DisPresHighD on the numeric path.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.DisPresHighD")));
        }


        /// <summary>
        /// The parameter is the prefixed form of register ApplConfig.SucPresLowD.
        /// </summary>
        [ParameterMapping("LFC100._USER.ApplConfig.SucPresLowD", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("ApplConfig.SucPresLowD", ItemProperty.Register)]
        public double MapSucPresLowD()
        {
            // This reads ApplConfig.SucPresLowD on the numeric path.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.SucPresLowD")));
        }


        /// <summary>
        /// The parameter name carries the group CompStatus, and the register key repeats it as
        /// CompStatus.AI2SatTemp.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompStatus.AI2SatTemp", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("CompStatus.AI2SatTemp", ItemProperty.Register)]
        public double MapAi2SatTemp()
        {
            // This reads CompStatus.AI2SatTemp and returns the converted double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.AI2SatTemp")));
        }


        /// <summary>
        /// This method and the next read CompConfig.AI2PressMin and CompConfig.AI2PressMax. Each is
        /// read and returned on its own, with no comparison between them in this code.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMin", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("CompConfig.AI2PressMin", ItemProperty.Register)]
        public double MapAi2PressMin()
        {
            // This reads CompConfig.AI2PressMin.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.AI2PressMin")));
        }


        /// <summary>
        /// This is the upper counterpart of MapAi2PressMin and reads CompConfig.AI2PressMax.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMax", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("CompConfig.AI2PressMax", ItemProperty.Register)]
        public double MapAi2PressMax()
        {
            // This reads CompConfig.AI2PressMax.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.AI2PressMax")));
        }


        /// <summary>
        /// This uses the text path: GetAsString, then the text helper, then ToStr.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2Descript", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect"), MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Register)]
        public string MapAi2Descript()
        {
            // This reads IO_Config.AI2Descript as a string.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("IO_Config.AI2Descript")));
        }


        /// <summary>
        /// This value goes through the numeric helper and is returned as a double.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2Mode", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("IO_Config.AI2Mode", ItemProperty.Register)]
        public double MapAi2Mode()
        {
            // This reads IO_Config.AI2Mode.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.AI2Mode")));
        }


        /// <summary>
        /// This value is read and mapped as a number, separately from IO_Config.AI2HighValue.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2LowValue", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("IO_Config.AI2LowValue", ItemProperty.Register)]
        public double MapAi2LowValue()
        {
            // This reads IO_Config.AI2LowValue.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.AI2LowValue")));
        }


        /// <summary>
        /// This is the counterpart of MapAi2LowValue for register IO_Config.AI2HighValue.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2HighValue", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("IO_Config.AI2HighValue", ItemProperty.Register)]
        public double MapAi2HighValue()
        {
            // This reads IO_Config.AI2HighValue.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.AI2HighValue")));
        }


        /// <summary>
        /// This uses the text path for the AI3 description, following the same pattern as
        /// MapAi2Descript.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI3Descript", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect"), MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.Register)]
        public string MapAi3Descript()
        {
            // This reads IO_Config.AI3Descript as a string.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("IO_Config.AI3Descript")));
        }


        /// <summary>
        /// The register key keeps its underscore, IO_Config.AI3Sensor_T, while the method name
        /// drops it.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI3Sensor_T", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("IO_Config.AI3Sensor_T", ItemProperty.Register)]
        public double MapAi3SensorT()
        {
            // This reads IO_Config.AI3Sensor_T on the numeric path.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.AI3Sensor_T")));
        }


        /// <summary>
        /// This uses the text path for the AI4 description, with the same helper and converters as
        /// the other descriptions.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Descript", MappingAttrFlags.NotInKocState, null, ItemProperty.Logging, ItemProperty.Status, ItemProperty.Ensurity, ItemProperty.Damocles, ItemProperty.Databoard, ItemProperty.Document, ItemProperty.Report)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect"), MappingRegisterDependency("IO_Config.AI4Descript", ItemProperty.Register)]
        public string MapAi4Descript()
        {
            // This reads IO_Config.AI4Descript and returns the ToStr result.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("IO_Config.AI4Descript")));
        }

        #endregion


        #endregion

    }
}
