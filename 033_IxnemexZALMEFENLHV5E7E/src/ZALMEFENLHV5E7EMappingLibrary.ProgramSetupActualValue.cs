/*
 * Derives the Actual value of _USER.Program.Setup as a flag. The flag is 0 when every one of the
 * 76 program parameters it inspects still has an Actual value equal to its Default value, and 1 as
 * soon as any one of them differs. The inspected parameters are ten FanMode and Setpoint pairs, P1
 * to P10, plus four Period and Start pairs for each of D1 to D7. A single method in this part of
 * the partial mapping library does the work: its attributes name each parameter and the two
 * properties it reads, and its body compares those same properties pair by pair. The method keeps
 * no state of its own, and each call reads the values again through Parameter.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Each dependency attribute names one parameter read in the body and lists both properties
        /// the body reads from it, Default and Actual. The ParameterMapping attribute at the end
        /// marks this method as the producer of the Actual property of _USER.Program.Setup. The
        /// list holds 76 entries in the same order as the comparisons below: P1 to P10 with FanMode
        /// before Setpoint, then D1 to D7 with Period and Start for slots 1 to 4. When a parameter
        /// is added to or removed from the comparison, change its attribute with it so the declared
        /// inputs keep matching what the body reads.
        /// </summary>
        [MappingParameterDependency("_USER.Program.P1FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P1Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P2FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P2Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P3FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P3Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P4FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P4Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P5FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P5Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P6FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P6Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P7FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P7Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P8FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P8Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P9FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P9Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P10FanMode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.P10Setpoint", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D1Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D2Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D3Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D4Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D5Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D6Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Period1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Start1", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Period2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Start2", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Period3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Start3", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Period4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Program.D7Start4", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [ParameterMapping("_USER.Program.Setup", new ItemProperty[] { ItemProperty.Actual })]

        public double MapParameter__USER_Program_Setup_ActualValue()
        {
            // All 76 Default-versus-Actual tests are joined by &&, so C# evaluates them left to
            // right and stops at the first pair that differs. Parameters after that pair are not
            // read at all. For example, if only D3Start2 has an Actual value unlike its Default,
            // the first 39 pairs pass and the 40th fails. The remaining 36 pairs are then skipped.
            // Equality here is whatever == means for the type that GetDefault and GetActual
            // return.
            if (
                Parameter.GetDefault("_USER.Program.P1FanMode") == Parameter.GetActual("_USER.Program.P1FanMode") &&
                Parameter.GetDefault("_USER.Program.P1Setpoint") == Parameter.GetActual("_USER.Program.P1Setpoint") &&
                Parameter.GetDefault("_USER.Program.P2FanMode") == Parameter.GetActual("_USER.Program.P2FanMode") &&
                Parameter.GetDefault("_USER.Program.P2Setpoint") == Parameter.GetActual("_USER.Program.P2Setpoint") &&
                Parameter.GetDefault("_USER.Program.P3FanMode") == Parameter.GetActual("_USER.Program.P3FanMode") &&
                Parameter.GetDefault("_USER.Program.P3Setpoint") == Parameter.GetActual("_USER.Program.P3Setpoint") &&
                Parameter.GetDefault("_USER.Program.P4FanMode") == Parameter.GetActual("_USER.Program.P4FanMode") &&
                Parameter.GetDefault("_USER.Program.P4Setpoint") == Parameter.GetActual("_USER.Program.P4Setpoint") &&
                Parameter.GetDefault("_USER.Program.P5FanMode") == Parameter.GetActual("_USER.Program.P5FanMode") &&
                Parameter.GetDefault("_USER.Program.P5Setpoint") == Parameter.GetActual("_USER.Program.P5Setpoint") &&
                Parameter.GetDefault("_USER.Program.P6FanMode") == Parameter.GetActual("_USER.Program.P6FanMode") &&
                Parameter.GetDefault("_USER.Program.P6Setpoint") == Parameter.GetActual("_USER.Program.P6Setpoint") &&
                Parameter.GetDefault("_USER.Program.P7FanMode") == Parameter.GetActual("_USER.Program.P7FanMode") &&
                Parameter.GetDefault("_USER.Program.P7Setpoint") == Parameter.GetActual("_USER.Program.P7Setpoint") &&
                Parameter.GetDefault("_USER.Program.P8FanMode") == Parameter.GetActual("_USER.Program.P8FanMode") &&
                Parameter.GetDefault("_USER.Program.P8Setpoint") == Parameter.GetActual("_USER.Program.P8Setpoint") &&
                Parameter.GetDefault("_USER.Program.P9FanMode") == Parameter.GetActual("_USER.Program.P9FanMode") &&
                Parameter.GetDefault("_USER.Program.P9Setpoint") == Parameter.GetActual("_USER.Program.P9Setpoint") &&
                Parameter.GetDefault("_USER.Program.P10FanMode") == Parameter.GetActual("_USER.Program.P10FanMode") &&
                Parameter.GetDefault("_USER.Program.P10Setpoint") == Parameter.GetActual("_USER.Program.P10Setpoint") &&
                Parameter.GetDefault("_USER.Program.D1Period1") == Parameter.GetActual("_USER.Program.D1Period1") &&
                Parameter.GetDefault("_USER.Program.D1Start1") == Parameter.GetActual("_USER.Program.D1Start1") &&
                Parameter.GetDefault("_USER.Program.D1Period2") == Parameter.GetActual("_USER.Program.D1Period2") &&
                Parameter.GetDefault("_USER.Program.D1Start2") == Parameter.GetActual("_USER.Program.D1Start2") &&
                Parameter.GetDefault("_USER.Program.D1Period3") == Parameter.GetActual("_USER.Program.D1Period3") &&
                Parameter.GetDefault("_USER.Program.D1Start3") == Parameter.GetActual("_USER.Program.D1Start3") &&
                Parameter.GetDefault("_USER.Program.D1Period4") == Parameter.GetActual("_USER.Program.D1Period4") &&
                Parameter.GetDefault("_USER.Program.D1Start4") == Parameter.GetActual("_USER.Program.D1Start4") &&
                Parameter.GetDefault("_USER.Program.D2Period1") == Parameter.GetActual("_USER.Program.D2Period1") &&
                Parameter.GetDefault("_USER.Program.D2Start1") == Parameter.GetActual("_USER.Program.D2Start1") &&
                Parameter.GetDefault("_USER.Program.D2Period2") == Parameter.GetActual("_USER.Program.D2Period2") &&
                Parameter.GetDefault("_USER.Program.D2Start2") == Parameter.GetActual("_USER.Program.D2Start2") &&
                Parameter.GetDefault("_USER.Program.D2Period3") == Parameter.GetActual("_USER.Program.D2Period3") &&
                Parameter.GetDefault("_USER.Program.D2Start3") == Parameter.GetActual("_USER.Program.D2Start3") &&
                Parameter.GetDefault("_USER.Program.D2Period4") == Parameter.GetActual("_USER.Program.D2Period4") &&
                Parameter.GetDefault("_USER.Program.D2Start4") == Parameter.GetActual("_USER.Program.D2Start4") &&
                Parameter.GetDefault("_USER.Program.D3Period1") == Parameter.GetActual("_USER.Program.D3Period1") &&
                Parameter.GetDefault("_USER.Program.D3Start1") == Parameter.GetActual("_USER.Program.D3Start1") &&
                Parameter.GetDefault("_USER.Program.D3Period2") == Parameter.GetActual("_USER.Program.D3Period2") &&
                Parameter.GetDefault("_USER.Program.D3Start2") == Parameter.GetActual("_USER.Program.D3Start2") &&
                Parameter.GetDefault("_USER.Program.D3Period3") == Parameter.GetActual("_USER.Program.D3Period3") &&
                Parameter.GetDefault("_USER.Program.D3Start3") == Parameter.GetActual("_USER.Program.D3Start3") &&
                Parameter.GetDefault("_USER.Program.D3Period4") == Parameter.GetActual("_USER.Program.D3Period4") &&
                Parameter.GetDefault("_USER.Program.D3Start4") == Parameter.GetActual("_USER.Program.D3Start4") &&
                Parameter.GetDefault("_USER.Program.D4Period1") == Parameter.GetActual("_USER.Program.D4Period1") &&
                Parameter.GetDefault("_USER.Program.D4Start1") == Parameter.GetActual("_USER.Program.D4Start1") &&
                Parameter.GetDefault("_USER.Program.D4Period2") == Parameter.GetActual("_USER.Program.D4Period2") &&
                Parameter.GetDefault("_USER.Program.D4Start2") == Parameter.GetActual("_USER.Program.D4Start2") &&
                Parameter.GetDefault("_USER.Program.D4Period3") == Parameter.GetActual("_USER.Program.D4Period3") &&
                Parameter.GetDefault("_USER.Program.D4Start3") == Parameter.GetActual("_USER.Program.D4Start3") &&
                Parameter.GetDefault("_USER.Program.D4Period4") == Parameter.GetActual("_USER.Program.D4Period4") &&
                Parameter.GetDefault("_USER.Program.D4Start4") == Parameter.GetActual("_USER.Program.D4Start4") &&
                Parameter.GetDefault("_USER.Program.D5Period1") == Parameter.GetActual("_USER.Program.D5Period1") &&
                Parameter.GetDefault("_USER.Program.D5Start1") == Parameter.GetActual("_USER.Program.D5Start1") &&
                Parameter.GetDefault("_USER.Program.D5Period2") == Parameter.GetActual("_USER.Program.D5Period2") &&
                Parameter.GetDefault("_USER.Program.D5Start2") == Parameter.GetActual("_USER.Program.D5Start2") &&
                Parameter.GetDefault("_USER.Program.D5Period3") == Parameter.GetActual("_USER.Program.D5Period3") &&
                Parameter.GetDefault("_USER.Program.D5Start3") == Parameter.GetActual("_USER.Program.D5Start3") &&
                Parameter.GetDefault("_USER.Program.D5Period4") == Parameter.GetActual("_USER.Program.D5Period4") &&
                Parameter.GetDefault("_USER.Program.D5Start4") == Parameter.GetActual("_USER.Program.D5Start4") &&
                Parameter.GetDefault("_USER.Program.D6Period1") == Parameter.GetActual("_USER.Program.D6Period1") &&
                Parameter.GetDefault("_USER.Program.D6Start1") == Parameter.GetActual("_USER.Program.D6Start1") &&
                Parameter.GetDefault("_USER.Program.D6Period2") == Parameter.GetActual("_USER.Program.D6Period2") &&
                Parameter.GetDefault("_USER.Program.D6Start2") == Parameter.GetActual("_USER.Program.D6Start2") &&
                Parameter.GetDefault("_USER.Program.D6Period3") == Parameter.GetActual("_USER.Program.D6Period3") &&
                Parameter.GetDefault("_USER.Program.D6Start3") == Parameter.GetActual("_USER.Program.D6Start3") &&
                Parameter.GetDefault("_USER.Program.D6Period4") == Parameter.GetActual("_USER.Program.D6Period4") &&
                Parameter.GetDefault("_USER.Program.D6Start4") == Parameter.GetActual("_USER.Program.D6Start4") &&
                Parameter.GetDefault("_USER.Program.D7Period1") == Parameter.GetActual("_USER.Program.D7Period1") &&
                Parameter.GetDefault("_USER.Program.D7Start1") == Parameter.GetActual("_USER.Program.D7Start1") &&
                Parameter.GetDefault("_USER.Program.D7Period2") == Parameter.GetActual("_USER.Program.D7Period2") &&
                Parameter.GetDefault("_USER.Program.D7Start2") == Parameter.GetActual("_USER.Program.D7Start2") &&
                Parameter.GetDefault("_USER.Program.D7Period3") == Parameter.GetActual("_USER.Program.D7Period3") &&
                Parameter.GetDefault("_USER.Program.D7Start3") == Parameter.GetActual("_USER.Program.D7Start3") &&
                Parameter.GetDefault("_USER.Program.D7Period4") == Parameter.GetActual("_USER.Program.D7Period4") &&
                Parameter.GetDefault("_USER.Program.D7Start4") == Parameter.GetActual("_USER.Program.D7Start4")
                )
            {
                // This branch is reached only when every pair matched, so every inspected fan
                // mode, setpoint, period and start value is at its default, and the setup flag
                // reads 0. A value that was changed and then set back to its default also ends up
                // here, because only the current Actual values are compared and no earlier edits
                // are recorded. The integer literal converts implicitly to the method's double
                // return type.
                return 0;
            }

            else
            {
                // This branch is reached as soon as any one pair differs, no matter which
                // parameter it is or how many others also differ. The flag does not count or
                // identify the changed parameters, so a single changed P1FanMode and a change to
                // all 76 both give 1. A caller that needs to know which value moved must compare
                // the parameters itself.
                return 1;
            }
        }
    }
}
