/*
 * Computes the user value of "_USER.Program.Setup" from the P1 to P10 FanMode and Setpoint
 * parameters, the D1 to D7 Period and Start parameters, and Setup's own actual value. The method
 * is one member of the partial ZALMEFENLHV5E7EMappingLibrary class, which derives from
 * MappingLibrary. Its attributes mark its output as Setup's UserValue and list the parameter
 * properties it depends on. It reads every value through this.Parameter.GetUser and GetActual, and
 * it keeps no state between calls. If any listed parameter has a user value that differs from its
 * actual value, the result is taken from Setup's actual value as a flag; otherwise Setup's actual
 * value is passed through unchanged.
 */
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
    {
        /// <summary>
        /// The ParameterMapping attribute in this block names the output: the UserValue of
        /// "_USER.Program.Setup". Each MappingParameterDependency attribute names an input
        /// parameter and the properties the body reads from it. The P and D parameters are listed
        /// with both ActualValue and UserValue, because the body compares the two. Setup is listed
        /// with ActualValue only, because the body never reads Setup's user value. If you add a
        /// term to the condition below, also add a matching dependency here, so the declared inputs
        /// still cover what the body reads.
        /// </summary>
        [MappingParameterDependency("_USER.Program.P3FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P2Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P3Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P4FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P4Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P2FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P10FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P10Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P1Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P1FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P5FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P9FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P8Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P9Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.Setup", ItemProperty.ActualValue)]
        [MappingParameterDependency("_USER.Program.P8FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Program.Setup", ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P6FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P5Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P6Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P7Setpoint", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.P7FanMode", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D4Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D3Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D1Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D2Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Period2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D7Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Start3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Period3", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Period1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D6Start4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Start2", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Start1", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Program.D5Period4", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter__USER_Program_Setup_UserValue()
        {
            // Each term of this chain is true only when a parameter's user value is not NaN and is
            // not equal to its actual value. A NaN user value therefore counts as "no change" and
            // skips that parameter. Under IEEE comparison, a non-NaN user value against a NaN
            // actual value counts as a difference: for example, user 5 against actual NaN makes 5
            // != NaN true. The || chain short-circuits, so evaluation stops at the first differing
            // parameter, and parameters after it are not read. Each term calls GetUser twice for
            // the same name. The terms run through P1 to P10 (FanMode, then Setpoint) and then D1
            // to D7 (Period, then Start, for indices 1 to 4).
            if ((!double.IsNaN(this.Parameter.GetUser("_USER.Program.P1FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P1FanMode") != this.Parameter.GetActual("_USER.Program.P1FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P1Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P1Setpoint") != this.Parameter.GetActual("_USER.Program.P1Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P2FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P2FanMode") != this.Parameter.GetActual("_USER.Program.P2FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P2Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P2Setpoint") != this.Parameter.GetActual("_USER.Program.P2Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P3FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P3FanMode") != this.Parameter.GetActual("_USER.Program.P3FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P3Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P3Setpoint") != this.Parameter.GetActual("_USER.Program.P3Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P4FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P4FanMode") != this.Parameter.GetActual("_USER.Program.P4FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P4Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P4Setpoint") != this.Parameter.GetActual("_USER.Program.P4Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P5FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P5FanMode") != this.Parameter.GetActual("_USER.Program.P5FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P5Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P5Setpoint") != this.Parameter.GetActual("_USER.Program.P5Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P6FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P6FanMode") != this.Parameter.GetActual("_USER.Program.P6FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P6Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P6Setpoint") != this.Parameter.GetActual("_USER.Program.P6Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P7FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P7FanMode") != this.Parameter.GetActual("_USER.Program.P7FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P7Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P7Setpoint") != this.Parameter.GetActual("_USER.Program.P7Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P8FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P8FanMode") != this.Parameter.GetActual("_USER.Program.P8FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P8Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P8Setpoint") != this.Parameter.GetActual("_USER.Program.P8Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P9FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P9FanMode") != this.Parameter.GetActual("_USER.Program.P9FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P9Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P9Setpoint") != this.Parameter.GetActual("_USER.Program.P9Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P10FanMode"))
                    && (this.Parameter.GetUser("_USER.Program.P10FanMode") != this.Parameter.GetActual("_USER.Program.P10FanMode")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.P10Setpoint"))
                    && (this.Parameter.GetUser("_USER.Program.P10Setpoint") != this.Parameter.GetActual("_USER.Program.P10Setpoint")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D1Period1") != this.Parameter.GetActual("_USER.Program.D1Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D1Start1") != this.Parameter.GetActual("_USER.Program.D1Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D1Period2") != this.Parameter.GetActual("_USER.Program.D1Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D1Start2") != this.Parameter.GetActual("_USER.Program.D1Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D1Period3") != this.Parameter.GetActual("_USER.Program.D1Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D1Start3") != this.Parameter.GetActual("_USER.Program.D1Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D1Period4") != this.Parameter.GetActual("_USER.Program.D1Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D1Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D1Start4") != this.Parameter.GetActual("_USER.Program.D1Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D2Period1") != this.Parameter.GetActual("_USER.Program.D2Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D2Start1") != this.Parameter.GetActual("_USER.Program.D2Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D2Period2") != this.Parameter.GetActual("_USER.Program.D2Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D2Start2") != this.Parameter.GetActual("_USER.Program.D2Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D2Period3") != this.Parameter.GetActual("_USER.Program.D2Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D2Start3") != this.Parameter.GetActual("_USER.Program.D2Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D2Period4") != this.Parameter.GetActual("_USER.Program.D2Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D2Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D2Start4") != this.Parameter.GetActual("_USER.Program.D2Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D3Period1") != this.Parameter.GetActual("_USER.Program.D3Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D3Start1") != this.Parameter.GetActual("_USER.Program.D3Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D3Period2") != this.Parameter.GetActual("_USER.Program.D3Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D3Start2") != this.Parameter.GetActual("_USER.Program.D3Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D3Period3") != this.Parameter.GetActual("_USER.Program.D3Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D3Start3") != this.Parameter.GetActual("_USER.Program.D3Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D3Period4") != this.Parameter.GetActual("_USER.Program.D3Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D3Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D3Start4") != this.Parameter.GetActual("_USER.Program.D3Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D4Period1") != this.Parameter.GetActual("_USER.Program.D4Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D4Start1") != this.Parameter.GetActual("_USER.Program.D4Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D4Period2") != this.Parameter.GetActual("_USER.Program.D4Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D4Start2") != this.Parameter.GetActual("_USER.Program.D4Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D4Period3") != this.Parameter.GetActual("_USER.Program.D4Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D4Start3") != this.Parameter.GetActual("_USER.Program.D4Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D4Period4") != this.Parameter.GetActual("_USER.Program.D4Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D4Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D4Start4") != this.Parameter.GetActual("_USER.Program.D4Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D5Period1") != this.Parameter.GetActual("_USER.Program.D5Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D5Start1") != this.Parameter.GetActual("_USER.Program.D5Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D5Period2") != this.Parameter.GetActual("_USER.Program.D5Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D5Start2") != this.Parameter.GetActual("_USER.Program.D5Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D5Period3") != this.Parameter.GetActual("_USER.Program.D5Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D5Start3") != this.Parameter.GetActual("_USER.Program.D5Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D5Period4") != this.Parameter.GetActual("_USER.Program.D5Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D5Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D5Start4") != this.Parameter.GetActual("_USER.Program.D5Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D6Period1") != this.Parameter.GetActual("_USER.Program.D6Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D6Start1") != this.Parameter.GetActual("_USER.Program.D6Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D6Period2") != this.Parameter.GetActual("_USER.Program.D6Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D6Start2") != this.Parameter.GetActual("_USER.Program.D6Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D6Period3") != this.Parameter.GetActual("_USER.Program.D6Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D6Start3") != this.Parameter.GetActual("_USER.Program.D6Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D6Period4") != this.Parameter.GetActual("_USER.Program.D6Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D6Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D6Start4") != this.Parameter.GetActual("_USER.Program.D6Start4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Period1"))
                    && (this.Parameter.GetUser("_USER.Program.D7Period1") != this.Parameter.GetActual("_USER.Program.D7Period1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Start1"))
                    && (this.Parameter.GetUser("_USER.Program.D7Start1") != this.Parameter.GetActual("_USER.Program.D7Start1")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Period2"))
                    && (this.Parameter.GetUser("_USER.Program.D7Period2") != this.Parameter.GetActual("_USER.Program.D7Period2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Start2"))
                    && (this.Parameter.GetUser("_USER.Program.D7Start2") != this.Parameter.GetActual("_USER.Program.D7Start2")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Period3"))
                    && (this.Parameter.GetUser("_USER.Program.D7Period3") != this.Parameter.GetActual("_USER.Program.D7Period3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Start3"))
                    && (this.Parameter.GetUser("_USER.Program.D7Start3") != this.Parameter.GetActual("_USER.Program.D7Start3")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Period4"))
                    && (this.Parameter.GetUser("_USER.Program.D7Period4") != this.Parameter.GetActual("_USER.Program.D7Period4")))
                || (!double.IsNaN(this.Parameter.GetUser("_USER.Program.D7Start4"))
                    && (this.Parameter.GetUser("_USER.Program.D7Start4") != this.Parameter.GetActual("_USER.Program.D7Start4"))))
            {
                // Reached when at least one parameter differs. The result is 1 whenever Setup's
                // actual value is anything other than exactly 1, and 0 when it is 1. Traced cases:
                // actual 0 gives 1; actual 1 gives 0; actual 2 gives 1. A NaN actual value also
                // gives 1, because NaN != 1 is true. So on this branch the result is always 0 or
                // 1, never NaN.
                return this.Parameter.GetActual("_USER.Program.Setup") != 1 ? 1 : 0;
            }
            else
            {
                // Reached when no listed parameter has a non-NaN user value that differs from its
                // actual value. This includes the case where every user value is NaN. Setup's user
                // value then mirrors its actual value exactly, without being limited to 0 or 1.
                // For example, actual 3 gives 3, and actual NaN gives NaN.
                return this.Parameter.GetActual("_USER.Program.Setup");
            }
        }
    }
}
