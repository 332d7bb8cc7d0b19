using System;
using Ixnemex.Leloc;

namespace Ixnemex.Dorvatia.Mapping
{
    /// <summary>
    /// The string array lists "SOLDETIX" and "BEST" as the identifiers this library is registered under.
    /// The first argument is an opaque identity value. Keep both as they are.
    /// </summary>
    // (identity declared once, on the half with the constructor) [Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("77903fd9a197605fbb0ca514400ff5d828412a12", Ixnemex.Mapping.Mapping.CodeGenTime.DevelopmentTime, new string[] {
//    "SOLDETIX",
//    "BEST"})]
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Produces _USER.Dorvatia.16391 from register 16385. The test uses exact double equality,
        /// so only a value of exactly 0 gives false and every other value gives true. For example,
        /// 0 gives false, while 2 and 0.4 both give true. The register-dependency attribute names
        /// the same key the body reads, which holds for every method in this class, so keep the two
        /// in step when changing a key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16391", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsPrimaryEnabled()
        {
            // A NaN register value also gives true, because NaN == 0 is false. The code-based
            // readers further down reach 1.0 for NaN through an explicit IsNaN check instead.
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0)) == false));
        }

        /// <summary>
        /// Produces _USER.Dorvatia.16407 from register 16417 and gives true unless the value is
        /// exactly 1. For example, 1 gives false, while 0, 2 and 1.0000001 each give true.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16407", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16417", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsSecondaryNotOne()
        {
            // NaN also yields true here, since NaN == 1 is false.
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16417") == 1)) == false));
        }

        /// <summary>
        /// Uses the same exact-zero test as IsPrimaryEnabled, applied to register 16504, and writes
        /// the result to _USER.Dorvatia.16505.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16505", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16504", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsTertiaryEnabled()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16504") == 0)) == false));
        }

        /// <summary>
        /// Produces _USER.Dorvatia.16506 from register 16443 and gives true for any value other
        /// than exactly 4. For example, 4 gives false, while 3 and 4.5 give true.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16506", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsModeNotFour()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4)) == false));
        }

        /// <summary>
        /// Produces _USER.Dorvatia.16507 and is the only method here that reads two registers, so
        /// it carries two register-dependency attributes. It gives true only when register 16443 is
        /// not 4 and register 16506 is not exactly 0. For example, mode 3 with 16506 = 1 gives
        /// true, mode 3 with 16506 = 0 gives false, and mode 4 gives false whatever 16506 holds.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16507", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16506", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsModeNotFourAndFlagOff()
        {
            // Because && short-circuits, register 16506 is fetched only when the mode test passes.
            // When the mode is exactly 4, the second lookup never happens. The trailing != false
            // leaves the && result unchanged. A NaN mode counts as not 4.
            return ToDouble((((((double)base.Register.GetUserOrActualOrDefault("Dorvatia.16443")) != 4) 
                        && (((base.Register.GetUserOrActualOrDefault("Dorvatia.16506") == 0)) == false)) != false));
        }

        /// <summary>
        /// Applies the exact-zero test to register 16508 for _USER.Dorvatia.16509. Only an exact 0
        /// gives false, and NaN gives true.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16509", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16508", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsAuxiliaryEnabled()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16508") == 0)) == false));
        }

        /// <summary>
        /// Reads register 16498, which IsSpareEnabled also reads, and gives true unless the value
        /// is exactly 1.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16409", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16498", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsSpareNotOne()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16498") == 1)) == false));
        }

        /// <summary>
        /// Gives true unless register 16498 is exactly 0. Together with IsSpareNotOne, a value of 0
        /// gives (true, false) across the two methods, a value of 1 gives (false, true), and 2
        /// gives true for both.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16410", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16498", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsSpareEnabled()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16498") == 0)) == false));
        }

        /// <summary>
        /// Gives true unless register 16443 is exactly 2. IsLinkModeNotTwo, IsAltModeNotTwo,
        /// IsBackupModeNotTwo and IsRouteModeNotTwo compute the same expression on the same
        /// register and differ only in the output key they declare.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16434", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsModeNotTwo()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2)) == false));
        }

        /// <summary>
        /// Performs the same 16443-not-2 test as IsModeNotTwo, published under
        /// _USER.Dorvatia.16435.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16435", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsLinkModeNotTwo()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2)) == false));
        }

        /// <summary>
        /// Performs the same 16443-not-2 test, published under _USER.Dorvatia.16436.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16436", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsAltModeNotTwo()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2)) == false));
        }

        /// <summary>
        /// Performs the same 16443-not-2 test, published under _USER.Dorvatia.16437.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16437", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBackupModeNotTwo()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2)) == false));
        }

        /// <summary>
        /// Performs the exact-zero test on register 16385, identical to IsPrimaryEnabled, but
        /// produces _USER.Dorvatia.8453. Its _USER2 counterpart is IsBaseEnabledAlt.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8453", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBaseEnabled()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0)) == false));
        }

        /// <summary>
        /// Produces _USER.Dorvatia.8449 as an explicit code from register 16385. NaN gives 1.0.
        /// Otherwise the value is rounded to an int, codes 0, 1 and 2 give 0.0, and every other
        /// code gives 1.0. This differs from the boolean methods, whose equality tests do not
        /// round.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8449", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double ReadsBaseLevelCode()
        {
            double param16385 = base.Register.GetUserOrActualOrDefault("Dorvatia.16385");
            // The NaN check has to come before the conversion, because Convert.ToInt32 throws
            // OverflowException on NaN.
            if (Double.IsNaN(param16385))
            {
                // NaN is treated like an out-of-range code.
                return 1.0d;
            }
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
            // neighbour. For example, 2.5 becomes 2 and returns 0.0, 2.6 becomes 3 and returns
            // 1.0, and -0.4 becomes 0 and returns 0.0. Infinities and values outside the int range
            // throw OverflowException, and nothing here catches it.
            int state = Convert.ToInt32(param16385);
            switch (state)
            {
                // Codes 0, 1 and 2 share the 0.0 result by falling through.
                case 0:
                case 1:
                case 2:
                    return 0.0d;
                // Every other code, including negatives such as -1 and codes such as 3, returns
                // 1.0.
                default:
                    return 1.0d;
            }
        }

        /// <summary>
        /// Performs the same 16443-not-2 test as IsModeNotTwo, published under _USER.Dorvatia.8961.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8961", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsRouteModeNotTwo()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2)) == false));
        }

        /// <summary>
        /// Performs the same 16443-not-4 test as IsModeNotFour, published under
        /// _USER.Dorvatia.8965.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8965", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsRouteModeNotFour()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4)) == false));
        }

        /// <summary>
        /// Produces _USER.Dorvatia.9014's neighbour key _USER.Dorvatia.9012 from register 16385. It
        /// returns 0.0 only when the rounded code is 0, and returns 1.0 otherwise, including for
        /// NaN. Rounding makes this differ from IsBaseEnabled near zero. For example, 0.4 rounds to
        /// 0 and returns 0.0 here, while IsBaseEnabled treats 0.4 as not zero and gives true.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9012", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBaseZeroCode()
        {
            double param16385 = base.Register.GetUserOrActualOrDefault("Dorvatia.16385");
            // This check protects the conversion below from throwing on NaN.
            if (Double.IsNaN(param16385))
            {
                return 1.0d;
            }
            // Halves round to even, so 0.5 becomes 0 and returns 0.0, while 1.5 becomes 2 and
            // returns 1.0. Out-of-range values throw OverflowException.
            int state = Convert.ToInt32(param16385);
            if ((state == 0))
            {
                return 0.0d;
            }
            return 1.0d;
        }

        /// <summary>
        /// Has the same body as ReadsBaseLevelCode on register 16385 and produces
        /// _USER.Dorvatia.9014. Codes 0 to 2 after rounding give 0.0, while NaN and all other codes
        /// give 1.0.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9014", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBaseLevelCodeHigh()
        {
            // The register is read once into a local, so the NaN check and the conversion both see
            // the same value.
            double param16385 = base.Register.GetUserOrActualOrDefault("Dorvatia.16385");
            if (Double.IsNaN(param16385))
            {
                return 1.0d;
            }
            // Rounding follows Convert.ToInt32. For example, 2.4 becomes 2 and returns 0.0, 2.5
            // becomes 2 and returns 0.0, and 3.5 becomes 4 and returns 1.0.
            int state = Convert.ToInt32(param16385);
            switch (state)
            {
                case 0:
                case 1:
                case 2:
                    return 0.0d;
                default:
                    return 1.0d;
            }
        }

        /// <summary>
        /// Performs the same exact-zero test on register 16385 as IsBaseEnabled, but declares its
        /// output under the _USER2 prefix rather than _USER.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER2.Dorvatia.8453", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBaseEnabledAlt()
        {
            return ToDouble((((base.Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0)) == false));
        }

        /// <summary>
        /// Is the _USER2 counterpart of ReadsBaseLevelCode, with the same NaN handling, rounding
        /// and 0-to-2 code set.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER2.Dorvatia.8449", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Description})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual})]
        public double IsBaseLevelCodeAlt()
        {
            double param16385 = base.Register.GetUserOrActualOrDefault("Dorvatia.16385");
            // NaN returns 1.0 before Convert.ToInt32 can throw.
            if (Double.IsNaN(param16385))
            {
                return 1.0d;
            }
            // Out-of-range or infinite values still throw here, as they do in the other code
            // readers.
            int state = Convert.ToInt32(param16385);
            switch (state)
            {
                case 0:
                case 1:
                case 2:
                    return 0.0d;
                default:
                    return 1.0d;
            }
        }

        /// <summary>
        /// Publishes register 16385 under _USER.Dorvatia.16385, with the output key equal to the
        /// register key plus the _USER. prefix. This holds for every Direct method in this class.
        /// Unlike the flag methods, it fetches the register with Register.Get and passes it to
        /// MapParameterValueNumericDirect, which the helper-dependency attribute names. No
        /// comparison, NaN check or rounding happens here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16385", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16385", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        public double DirectPrimaryValue()
        {
            // The register-dependency attribute lists only the Value property, whereas the flag
            // methods list Actual, Override and OverrideOrActual. The ParameterMapping attribute
            // carries the AlarmValueParameter flag and the wider property set.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16385")));
        }

        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16384", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16384", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double DirectSecondaryValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16384")));
        }

        /// <summary>
        /// Publishes register 16443 directly. This is the same register that the mode tests compare
        /// against 2 and 4, but here the value is not reduced to a flag.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16443", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16443", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectModeValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16443")));
        }

        /// <summary>
        /// Applies the same chain to register 16467 for _USER.Dorvatia.16467.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16467", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16467", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double DirectAuxValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16467")));
        }

        /// <summary>
        /// Applies the same chain to register 9051. The register key and the output key share the
        /// number, as in every Direct method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9051", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9051", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        public double DirectLevelOneValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.9051")));
        }

        /// <summary>
        /// Applies the same chain to register 9052.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9052", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9052", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double DirectLevelTwoValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.9052")));
        }

        /// <summary>
        /// Applies the same chain to register 9053.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9053", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9053", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectLevelThreeValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.9053")));
        }

        /// <summary>
        /// Applies the same chain to register 9049.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9049", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9049", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectBaseValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.9049")));
        }

        /// <summary>
        /// Applies the same chain to register 9050.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9050", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9050", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double DirectOffsetValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.9050")));
        }

        /// <summary>
        /// Applies the same chain to register 16386.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16386", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16386", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectRatioValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16386")));
        }

        /// <summary>
        /// Applies the same chain to register 16424.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16424", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16424", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectSpanValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16424")));
        }

        /// <summary>
        /// Applies the same chain to register 16425.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16425", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16425", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double DirectLimitValue()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16425")));
        }

        /// <summary>
        /// Applies the same chain to register 16525. Here the register-dependency attribute is
        /// written first, which has no effect on how it is attached.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16525", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16525", Ixnemex.Mapping.Models.MappingAttrFlags.AlarmValueParameter, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Actual,
        Ixnemex.Core.Mapping.ItemProperty.Override,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActual,
        Ixnemex.Core.Mapping.ItemProperty.OverrideOrActualOrFirst,
        Ixnemex.Core.Mapping.ItemProperty.SourceParameter,
        Ixnemex.Core.Mapping.ItemProperty.SourceRegister,
        Ixnemex.Core.Mapping.ItemProperty.ForceOverride})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double DirectThresholdValue()
        {
            // Register.Get and MapParameterValueNumericDirect are both inherited, so this method
            // adds no handling of its own for missing or NaN values.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16525")));
        }
    }
}
