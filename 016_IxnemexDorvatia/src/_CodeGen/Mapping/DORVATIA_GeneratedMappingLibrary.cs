/*
 * Decides, for a set of user-level settings, whether each one is shown, by returning 1 (shown) or
 * 0 (hidden) as a double from one public rule method per setting. Each rule carries a
 * ParameterMappingAttribute naming its setting and MappingDependencyAttributes naming the
 * registers and properties (Minimum, Maximum, Default) it depends on. Its body reads those
 * registers through the inherited Register.GetUserOrActualOrDefault and compares the values. Most
 * rules hide their setting when one register equals one exact value, two rules combine two
 * registers with &&, and one rule rounds the value and switches on it. The rules keep no state of
 * their own and share none with each other.
 */
namespace Ixnemex.Dorvatia._CodeGen.Mapping
{
    using System;
    using System.CodeDom.Compiler;
    // using Ixnemex.Alarms.AlarmGroupItem;
    // using Ixnemex.Core.Alarm;
    // using Ixnemex.Core.Link;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Measure;
    using Ixnemex.Dorvatia.Mapping;
    // using Ixnemex.Leloc.Tcp.Client;
    using P = Ixnemex.Mapping.Mapping;
    
    
    /// <summary>
    /// The class carries a library identity attribute and adds the generated rules on top of
    /// DORVATIA_MappingLibrary. Every rule reads registers through this.Register, which comes from
    /// that base class rather than from anything declared here. Each rule lists the Minimum,
    /// Maximum and Default of every register its body reads, so a change to a body should bring a
    /// matching change to its dependency attributes.
    /// </summary>
    [global::Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("09b074a2d55c320215cca8cf7bf572e1c9270887")]
    public class DORVATIA_GeneratedMappingLibrary : DORVATIA_MappingLibrary
    {
        
        /// <summary>
        /// Hands the property, register and parameter objects straight to the base constructor and
        /// keeps none of them itself. The Register that every rule below reads is whatever the base
        /// class exposes from these arguments.
        /// </summary>
        public DORVATIA_GeneratedMappingLibrary(P.IProperty property, P.IRegister register, P.IParameter parameter) : 
                base(property, register, parameter)
        {
        }
        
        /// <summary>
        /// Turns a rule's boolean into the double the rules return: true becomes 1 (shown) and
        /// false becomes 0 (hidden). Every rule except the one for 8449 passes its result through
        /// here, so those rules can only return exactly 0 or 1.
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

		private string ToStr(string value)
		{
		    return value;
		}
        
        /// <summary>
        /// The dependencies name Maximum, Minimum and Default of Dorvatia.16443, the only register
        /// this body reads. The ParameterMappingAttribute ties the result to the setting
        /// _USER.Dorvatia.16424.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16424", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        public double ParameterMap__USER_Dorvatia_16424_Visible() // ActionAsistida
        {
            // The comparison is exact equality on a double. With 16443 = 4, the test is true and
            // the negation false, so the rule returns 0 and the setting is hidden. With 3, or with
            // 4.0000001, it returns 1 and the setting is shown. NaN never equals 4, so NaN also
            // shows the setting.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }
        
        /// <summary>
        /// This rule is the same as the one for 16424. Dorvatia.16443 at exactly 4 hides it.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16425", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16425_Visible() // ActionManual
        {
            // This is a trace for the second member of the value-4 group. With 16443 = 0, the
            // comparison is false, the negation true, and the rule returns 1 (shown). With 16443 =
            // 2, this setting stays visible while the value-2 group (16434 onward) is hidden.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }
        
        /// <summary>
        /// Dorvatia.16385 at exactly 0 hides this setting. The same test is repeated for 16391 and
        /// 8453, so changing one without the others separates them.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16390", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16390_Visible() // Calidad control UVR
        {
            // Only an exact 0 hides this setting. For example, with 16385 = 0.5 this rule returns
            // 1 (shown), while the rule for 8449 rounds 0.5 to 0 and hides its setting. With 16385
            // = 0, both settings are hidden.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0));
        }
        
        /// <summary>
        /// The dependencies are the same three properties of Dorvatia.16385 that the rule for 16390
        /// lists, because the body reads the same single register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16391", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        public double ParameterMap__USER_Dorvatia_16391_Visible() // Calidad control multiple
        {
            // Negative zero compares equal to 0 under IEEE doubles, so 16385 = -0.0 hides this
            // setting just like 0. A value of 3 makes the comparison false, and the rule returns 1
            // (shown).
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0));
        }
        
        /// <summary>
        /// Hidden only while Dorvatia.16417 is exactly 1. Any other value, or NaN, shows it.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16417", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16407", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16417", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16417", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        public double ParameterMap__USER_Dorvatia_16407_Visible()
        {
            // For example, 16417 = 1 returns 0 (hidden), while 16417 = 0 or 2 returns 1 (shown).
            // The test is exact, so 1.0001 also shows the setting.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16417") == 1));
        }
        
        /// <summary>
        /// Hidden only while Dorvatia.16503 is exactly 0.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16503", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16416", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16503", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16503", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16416_Visible() // % Tolerancia multiple
        {
            // For example, 16503 = 0 returns 0 (hidden), and 16503 = 1 returns 1 (shown). This
            // register is read by this rule alone.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16503") == 0));
        }
        
        /// <summary>
        /// This rule reads two registers, so it lists Minimum, Maximum and Default for both
        /// Dorvatia.16443 and Dorvatia.16504.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16504", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16504", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16504", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16505", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_16505_Visible() // Longitud minima
        {
            // Both conditions must hold. Because && short-circuits, Dorvatia.16504 is not read
            // while Dorvatia.16443 is 4. For example, 16443 = 4 hides the setting whatever 16504
            // is. 16443 = 1 with 16504 = 0 hides it, and 16443 = 1 with 16504 = 3 shows it. NaN in
            // either register passes its own test.
            return ToDouble((this.Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4) && !(this.Register.GetUserOrActualOrDefault("Dorvatia.16504") == 0));
        }
        
        /// <summary>
        /// This rule lists Minimum, Maximum and Default for both Dorvatia.16443 and Dorvatia.16506,
        /// the two registers its body reads.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16506", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16506", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16506", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16507", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_16507_Visible() // Longitud maxima
        {
            // This is the same two-condition shape as the rule for 16505, with Dorvatia.16506 in
            // place of 16504. For example, 16443 = 1 with 16506 = 0 hides the setting.
            return ToDouble((this.Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4) && !(this.Register.GetUserOrActualOrDefault("Dorvatia.16506") == 0));
        }
        
        /// <summary>
        /// Hidden only while Dorvatia.16508 is exactly 0.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16508", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16509", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16508", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16508", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        public double ParameterMap__USER_Dorvatia_16509_Visible()
        {
            // For example, 16508 = 0 returns 0 (hidden), and any non-zero value returns 1 (shown).
            // This register is read by this rule alone.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16508") == 0));
        }
        
        /// <summary>
        /// The dependencies list Maximum, Minimum and Default of Dorvatia.16498, the register this
        /// body reads. The rule for 16410 reads the same register but tests it against a different
        /// value.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16409", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_16409_Visible()
        {
            // This rule hides the setting only at exactly 1, while the rule for 16410 hides its
            // setting only at exactly 0. So with 16498 = 1 this setting is hidden and 16410 is
            // shown, and with 16498 = 0 the reverse holds. With 16498 = 2, or NaN, both settings
            // are shown.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16498") == 1));
        }
        
        /// <summary>
        /// The dependencies list the same three properties of Dorvatia.16498 as the rule for 16409,
        /// because the body reads the same register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16498", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16410", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_16410_Visible()
        {
            // For example, 16498 = 0 returns 0 (hidden), and 16498 = 1 returns 1 (shown). This is
            // the opposite of the rule for 16409 at those two values.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16498") == 0));
        }
        
        /// <summary>
        /// Dorvatia.16443 at exactly 2 hides this setting. The same test covers 16435, 16436, 16437
        /// and 8961. The value 4 hides a different group: 16424, 16425, 8965, and, together with
        /// other conditions, 16505 and 16507.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16434", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16434_Visible()
        {
            // For example, 16443 = 2 makes the comparison true and the rule returns 0 (hidden). At
            // that same value, the value-4 group (16424, 16425, 8965) stays shown, and the rules
            // for 16505 and 16507 pass their first condition.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }
        
        /// <summary>
        /// The dependencies list the same three properties of Dorvatia.16443 as the other rules in
        /// the value-2 group.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16435", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_16435_Visible()
        {
            // The test is the same as for 16434. For example, 16443 = 4 returns 1 (shown) here,
            // while it hides the value-4 group.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }
        
        /// <summary>
        /// This is another member of the value-2 group, with the same three dependencies on
        /// Dorvatia.16443.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16436", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16436_Visible()
        {
            // For example, 16443 = 2 returns 0 (hidden), and 16443 = 1 returns 1 (shown).
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }
        
        /// <summary>
        /// This is the last numbered member of the value-2 group, again listing Minimum, Default
        /// and Maximum of Dorvatia.16443.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16437", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_16437_Visible()
        {
            // For example, 16443 = 2.0 returns 0 (hidden), while 1.9 or 2.1 returns 1 (shown),
            // because the comparison is exact.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }
        
        /// <summary>
        /// This rule has the same exact-zero test on Dorvatia.16385 as 16390 and 16391. It is
        /// stricter than the rounding switch used for 8449.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8453", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_8453_Visible()
        {
            // For example, 16385 = 0 returns 0 (hidden), and 16385 = 1 returns 1 (shown). At 1,
            // the rule for 8449 still hides its setting.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0));
        }
        
        /// <summary>
        /// Hidden while Dorvatia.16385 rounds to 0, 1 or 2, and shown for any other value or NaN.
        /// This rule is wider than the one for 16390, 16391 and 8453, which hide only at exactly 0.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8449", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16385", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_8449_Visible()
        {
            // The register is read once and kept as a double, so both the NaN check and the switch
            // below work on the same value.
            var valor = this.Register.GetUserOrActualOrDefault("Dorvatia.16385");
            
            // This check must come before Convert.ToInt32, which throws OverflowException on NaN.
            // With the check in place, NaN shows the setting, just as it does in the
            // equality-based rules.
            if (double.IsNaN(valor))
            {
                return 1;
            }
            
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
            // neighbour. So 2.4 and 2.5 both become 2 (hidden), 2.6 becomes 3 (shown), and -0.5
            // becomes 0 (hidden). Infinities and values outside the Int32 range throw
            // OverflowException instead of returning a result.
            switch (Convert.ToInt32(valor))
            {
                // The three cases fall through to one return, so the rounded values 0, 1 and 2 all
                // hide the setting. Adding a hiding value means adding another case label here.
                case 0:
                case 1:
                case 2:
                    // Returns 0 (hidden) for the rounded values 0 to 2. In terms of the raw value,
                    // this is any 16385 from -0.5 up to 2.5, with both ends included because of
                    // the even-neighbour rounding.
                    return 0;

                // The default case covers every rounded value outside 0 to 2, including negatives
                // such as -1 and every value from 3 upward.
                default:
                    // For example, 16385 = 3 or -1 returns 1 (shown). The rules for 16390, 16391
                    // and 8453 also show their settings at those values.
                    return 1;
            }
        }
        
        /// <summary>
        /// This rule belongs to the group hidden when Dorvatia.16443 is exactly 2.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8961", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        public double ParameterMap__USER_Dorvatia_8961_Visible()
        {
            // For example, 16443 = 2 returns 0 (hidden), and 16443 = 4 returns 1 (shown). This
            // matches the other members of the value-2 group.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }
        
        /// <summary>
        /// This rule belongs to the group hidden when Dorvatia.16443 is exactly 4, together with
        /// 16424 and 16425.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8965", global::Ixnemex.Core.Mapping.ItemProperty.RegisterId)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Default)]
        [global::Ixnemex.Mapping.Mapping.MappingDependencyAttribute(global::Ixnemex.Mapping.Mapping.MappingDependencyCategory.UserLevelContinousRead, global::Ixnemex.Core.Mapping.ItemProperty.RegisterId, "Dorvatia.16443", global::Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double ParameterMap__USER_Dorvatia_8965_Visible()
        {
            // For example, 16443 = 4 returns 0 (hidden), and 16443 = 2 returns 1 (shown). This
            // matches the rules for 16424 and 16425.
            return ToDouble(!(this.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }
    }
}
