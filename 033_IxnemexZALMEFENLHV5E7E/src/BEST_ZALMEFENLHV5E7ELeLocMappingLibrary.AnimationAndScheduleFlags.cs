using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// This class is partial, so its methods share one namespace with every other part of the
        /// class. A new method name must not match one already used in another part, since an empty
        /// parameter list leaves no overload to tell them apart. A name that matches a member of
        /// ZALMEFENLHV5E7EMappingLibrary hides that base member.
        /// </summary>
        [MappingRegisterDependency("Animation.NightMode", ItemProperty.ReadProgram, ItemProperty.ReadUser)]
        [ParameterMapping("_USER.Animation.NightMode", 0, null, ItemProperty.EditUser)]
        public double MapAnimationNightMode2()
        {
            return ToDouble(Register.GetUserOrActual("Animation.NightMode") == 2);
        }

        /// <summary>
        /// The register name in this dependency must match the string read in the body. If one is
        /// renamed without the other, the declared dependency and the actual read no longer agree.
        /// </summary>
        [MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.ReadProgram, ItemProperty.ReadUser)]
        [ParameterMapping("_USER.Animation.AutoEmgSpd", 0, null, ItemProperty.EditUser)]
        public double MapAnimationAutoEmgSpd2()
        {
            return ToDouble(Register.GetUserOrActual("Animation.AutoEmgSpd") == 1);
        }

        /// <summary>
        /// As in the other two animation mappings, the ParameterMapping key is the register name
        /// with a "_USER." prefix, and the same register name appears in both attributes.
        /// </summary>
        [MappingRegisterDependency("Animation.WinterStart", ItemProperty.ReadProgram, ItemProperty.ReadUser)]
        [ParameterMapping("_USER.Animation.WinterStart", 0, null, ItemProperty.EditUser)]
        public double MapAnimationWinterStart2()
        {
            // Same test as the night-mode mapping: only the value 2 yields true. Changing the
            // compared constant changes which stored code this flag reports.
            return ToDouble(Register.GetUserOrActual("Animation.WinterStart") == 2);
        }

        /// <summary>
        /// From here to the end, every mapping carries MappingNoDependency instead of a register
        /// dependency, and no body reads Register.
        /// </summary>
        [ParameterMapping("_USER.Program.P1FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP1FanMode2()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// The Setpoint and FanMode mappings for one program number follow an identical pattern;
        /// only the ParameterMapping key differs.
        /// </summary>
        [ParameterMapping("_USER.Program.P1Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP1Setpoint2()
        {
            // Because the body ignores its key, two mappings with different keys, such as
            // P1FanMode and P1Setpoint, return identical values.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P2FanMode", 0, null, ItemProperty.EditUser)]
        public double MapProgramP2FanMode2()
        {
            // The order of the two attributes varies between methods. C# attaches both either way,
            // so swapping them has no effect at the language level.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P2Setpoint", 0, null, ItemProperty.EditUser)]
        public double MapProgramP2Setpoint2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P3FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP3FanMode2()
        {
            // EditUser is the only access flag given on these Program mappings. ReadProgram and
            // ReadUser appear only on the animation dependencies above.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P3Setpoint", 0, null, ItemProperty.EditUser)]
        public double MapProgramP3Setpoint2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P4FanMode", 0, null, ItemProperty.EditUser)]
        public double MapProgramP4FanMode2()
        {
            // The 0 and null arguments are the same in every ParameterMapping in this class part,
            // animation and Program alike.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P4Setpoint", 0, null, ItemProperty.EditUser)]
        public double MapProgramP4Setpoint2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P5FanMode", 0, null, ItemProperty.EditUser)]
        public double MapProgramP5FanMode2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P5Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP5Setpoint2()
        {
            // Program numbers run P1 through P10, with one FanMode and one Setpoint key each,
            // which gives twenty Program mappings before the day-schedule keys begin.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P6FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP6FanMode2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P6Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP6Setpoint2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P7FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP7FanMode2()
        {
            // A body that reads a register would also need a MappingRegisterDependency in place of
            // MappingNoDependency, as the animation methods show.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P7Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP7Setpoint2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P8FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP8FanMode2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P8Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP8Setpoint()
        {
            // From this method on, names lack the 2 suffix used for P1 through P7. Only the name
            // changes; the key format and the body stay as before.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P9FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP9FanMode()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.P9Setpoint", 0, null, ItemProperty.EditUser)]
        public double MapProgramP9Setpoint()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P10FanMode", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP10FanMode()
        {
            // P10 is the only two-digit program number, and its key follows the same
            // "_USER.Program.P<n><Field>" shape as P1 to P9.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.P10Setpoint", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramP10Setpoint()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D1Period1", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD1Period1()
        {
            // Day-schedule entries start here. Each of D1 to D5 has Period and Start keys numbered
            // 1 to 4, listed in alternating order, giving eight mappings per D block.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D1Start1", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD1Start1()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D1Period2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD1Period2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D1Start2", 0, null, ItemProperty.EditUser)]
        public double MapProgramD1Start2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D1Period3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD1Period3()
        {
            // Period and Start keys share slot numbers, so Period3 and Start3 belong to the same
            // slot within D1.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D1Start3", 0, null, ItemProperty.EditUser)]
        public double MapProgramD1Start3()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D1Period4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD1Period4()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D1Start4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD1Start4()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D2Period1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD2Period1()
        {
            // D2 repeats D1's eight keys with the D2 prefix, and every body is still the constant
            // false.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D2Start1", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD2Start1()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D2Period2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD2Period2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D2Start2", 0, null, ItemProperty.EditUser)]
        public double MapProgramD2Start2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D2Period3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD2Period3()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D2Start3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD2Start3()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D2Period4", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD2Period4()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D2Start4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD2Start4()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D3Period1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD3Period1()
        {
            // D3 follows the D2 layout key for key; only the D number in each string and name
            // changes.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D3Start1", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD3Start1()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D3Period2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD3Period2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D3Start2", 0, null, ItemProperty.EditUser)]
        public double MapProgramD3Start2()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D3Period3", 0, null, ItemProperty.EditUser)]
        public double MapProgramD3Period3()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D3Start3", 0, null, ItemProperty.EditUser)]
        public double MapProgramD3Start3()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D3Period4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD3Period4()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D3Start4", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD3Start4()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D4Period1", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD4Period1()
        {
            // D4 again uses four Period and Start pairs, all marked MappingNoDependency.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D4Start1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD4Start1()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D4Period2", 0, null, ItemProperty.EditUser)]
        public double MapProgramD4Period2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D4Start2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD4Start2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D4Period3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD4Period3()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D4Start3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD4Start3()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D4Period4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD4Period4()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D4Start4", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD4Start4()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Period1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Period1()
        {
            // D5 keeps the same layout, but method names change part way through the block.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Start1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Start1()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Period2", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Period2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D5Start2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD5Start2()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D5Period3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD5Period3()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Start3", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Start32()
        {
            // The 2 suffix returns in names from D5Start3 onwards, after being absent from
            // P8Setpoint through D5Period3. The key string carries no such suffix.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Period4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Period42()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D5Start4", 0, null, ItemProperty.EditUser)]
        public double MapProgramD5Start42()
        {
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D6Period1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD6Period12()
        {
            // D6 keeps the alternating Period and Start order used by the earlier D blocks, and
            // its names keep the 2 suffix.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D6Start1", 0, null, ItemProperty.EditUser)]
        public double MapProgramD6Start12()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D6Period2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD6Period22()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D6Start2", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD6Start22()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D6Period3", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD6Period32()
        {
            // Every D6 key keeps the "_USER.Program.D6" prefix; the trailing field name and slot
            // number are the only parts that change.
            return ToDouble(false);
        }

        [MappingNoDependency]
        [ParameterMapping("_USER.Program.D6Start3", 0, null, ItemProperty.EditUser)]
        public double MapProgramD6Start32()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Program.D6Period4", 0, null, ItemProperty.EditUser)]
        [MappingNoDependency]
        public double MapProgramD6Period42()
        {
            return ToDouble(false);
        }
    }
}
