 namespace Ixnemex.ZALMEFEN.LHV6 { using System; using System.Collections.Generic;  using Ixnemex.Mapping.Mapping; using Ixnemex.Mapping.Models;

 public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary {

 #region Register maping methods


        #region ID 300
        /// <summary>
        /// The register name, the parameter key "_USER.Manual.R8_KrRst" and the helper name are
        /// plain strings that the compiler never checks against the method body. Renaming the
        /// helper or the key in only one place leaves the attributes declaring a dependency the
        /// method no longer has. The flags argument is the cast value 1, which every register in
        /// this file shares.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Manual.R8_KrRst", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.R8_KrRst", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapManualR8KrRst() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R8_KrRst"), this.Parameter.DisplayFormat("_USER.Manual.R8_KrRst"))
            );
        }
        #endregion ID 300

        #region ID 301
        /// <summary>
        /// Register "Manual.R9" follows the numeric shape exactly. Its key is built as "_USER." +
        /// "Manual.R9" = "_USER.Manual.R9", which is the rule every region here keeps.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Manual.R9", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.R9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapManualR9() {
            // Argument order matters: the value goes first and the display format second, as
            // MapRegisterValueNumericDirect is called everywhere in this file.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R9"), this.Parameter.DisplayFormat("_USER.Manual.R9"))
            );
        }
        #endregion ID 301

        #region ID 302
        /// <summary>
        /// "Misc.LOM320SWVer" is a text register. Its helper dependency names
        /// MapRegisterValueTextDirect, which matches the text helper called in the body, and the
        /// method returns string rather than double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Misc.LOM320SWVer", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Misc.LOM320SWVer", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapLom320SoftwareVersion() {
            // The text path fetches the parameter with GetAsString and looks up no display format,
            // because the text helper is called with the value alone. ToStr then converts the
            // helper's result into the returned string.
            return ToStr(
            this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Misc.LOM320SWVer"))
            );
        }
        #endregion ID 302

        #region ID 303
        /// <summary>
        /// "Misc.LUP200SWVer" is the second and last text register. A new text register should copy
        /// this shape rather than the numeric one, so that the helper named in the attribute is the
        /// one the body calls.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Misc.LUP200SWVer", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Misc.LUP200SWVer", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapLup200SoftwareVersion() {
            // This makes the same single-argument text call as the LOM320 mapping above, keyed by
            // "_USER.Misc.LUP200SWVer". No display format is looked up on this path.
            return ToStr(
            this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Misc.LUP200SWVer"))
            );
        }
        #endregion ID 303

        #region ID 304
        /// <summary>
        /// Numeric register "Misc.ModbusNode" is read from "_USER.Misc.ModbusNode", with the Value
        /// property as its only declared dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Misc.ModbusNode", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Misc.ModbusNode", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapModbusNode() {
            // The display format is fetched separately from the value, so each call makes two
            // Parameter reads, both with the same literal key.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.ModbusNode"), this.Parameter.DisplayFormat("_USER.Misc.ModbusNode"))
            );
        }
        #endregion ID 304

        #region ID 305
        /// <summary>
        /// Numeric register "Misc.SumTimeMode" carries no logic of its own, like its neighbours, so
        /// any handling of odd or missing values happens in Parameter or in the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Misc.SumTimeMode", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Misc.SumTimeMode", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapSumTimeMode() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.SumTimeMode"), this.Parameter.DisplayFormat("_USER.Misc.SumTimeMode"))
            );
        }
        #endregion ID 305

        #region ID 306
        /// <summary>
        /// Regions 306 to 311 map the six registers "Opt3.DI1" to "Opt3.DI6". They differ only in
        /// the trailing digit, which must match across the register name, the dependency key and
        /// both lookups.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI1", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di1() {
            // As the first of the DI group, this body is the template the other five repeat with a
            // new digit.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI1"), this.Parameter.DisplayFormat("_USER.Opt3.DI1"))
            );
        }
        #endregion ID 306

        #region ID 307
        /// <summary>
        /// Register "Opt3.DI2" declares the Value property of "_USER.Opt3.DI2" as its one parameter
        /// dependency. Every mapping here declares exactly one such attribute with a one-element
        /// property array.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI2", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di2() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI2"), this.Parameter.DisplayFormat("_USER.Opt3.DI2"))
            );
        }
        #endregion ID 307

        #region ID 308
        /// <summary>
        /// Register "Opt3.DI3" has the same shape as DI1. Copying this block for a new input means
        /// changing the digit in four strings (register name, dependency key, Get and
        /// DisplayFormat) as well as in the method name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI3", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di3() {
            // The value and format of "_USER.Opt3.DI3" go to the numeric helper, and its result
            // becomes the returned double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI3"), this.Parameter.DisplayFormat("_USER.Opt3.DI3"))
            );
        }
        #endregion ID 308

        #region ID 309
        /// <summary>
        /// For register "Opt3.DI4", the helper dependency string must go on naming
        /// MapRegisterValueNumericDirect for as long as the body calls that helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI4", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di4() {
            // The method holds no fields of its own between calls; each call makes its two reads
            // with the same key, then converts.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI4"), this.Parameter.DisplayFormat("_USER.Opt3.DI4"))
            );
        }
        #endregion ID 309

        #region ID 310
        /// <summary>
        /// Register "Opt3.DI5" is read from "_USER.Opt3.DI5", with the same cast flag value 1 as
        /// the rest of the file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI5", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di5() {
            // The display format is passed beside the value rather than applied here, so whatever
            // it affects is decided inside the helper.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI5"), this.Parameter.DisplayFormat("_USER.Opt3.DI5"))
            );
        }
        #endregion ID 310

        #region ID 311
        /// <summary>
        /// Register "Opt3.DI6" is the last of the six Opt3 DI mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.DI6", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.DI6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Di6() {
            // This is the same numeric path as the rest of the group; the digit 6 in both lookups
            // must match the attributes above.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI6"), this.Parameter.DisplayFormat("_USER.Opt3.DI6"))
            );
        }
        #endregion ID 311

        #region ID 312
        /// <summary>
        /// Regions 312 to 315 map "Opt3.RE1" to "Opt3.RE4" with the same numeric shape as the DI
        /// group; only the prefix and digit change.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.RE1", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.RE1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Re1() {
            // The RE group adds no handling of its own, so this body matches the DI mappings apart
            // from the key.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE1"), this.Parameter.DisplayFormat("_USER.Opt3.RE1"))
            );
        }
        #endregion ID 312

        #region ID 313
        /// <summary>
        /// Register "Opt3.RE2" is read from "_USER.Opt3.RE2", and only its Value property is
        /// declared as a dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.RE2", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.RE2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Re2() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE2"), this.Parameter.DisplayFormat("_USER.Opt3.RE2"))
            );
        }
        #endregion ID 313

        #region ID 314
        /// <summary>
        /// For register "Opt3.RE3", the helper name in the attribute is a string, so a rename of
        /// MapRegisterValueNumericDirect has to be repeated here by hand.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.RE3", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.RE3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Re3() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE3"), this.Parameter.DisplayFormat("_USER.Opt3.RE3"))
            );
        }
        #endregion ID 314

        #region ID 315
        /// <summary>
        /// Register "Opt3.RE4" is the last of the RE group, keyed by "_USER.Opt3.RE4".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Opt3.RE4", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Opt3.RE4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOpt3Re4() {
            // This uses the same two-lookup numeric path as the other Opt3 registers.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE4"), this.Parameter.DisplayFormat("_USER.Opt3.RE4"))
            );
        }
        #endregion ID 315

        #region ID 316
        /// <summary>
        /// Register "Output.FanSpeed" is a numeric mapping like the rest. Its key
        /// "_USER.Output.FanSpeed" comes from prefixing "_USER." to the register name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Output.FanSpeed", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Output.FanSpeed", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOutputFanSpeed() {
            // How the display format is used is left to MapRegisterValueNumericDirect; this method
            // only converts the helper's result.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.FanSpeed"), this.Parameter.DisplayFormat("_USER.Output.FanSpeed"))
            );
        }
        #endregion ID 316

        #region ID 317
        /// <summary>
        /// Register "Param.FCSpeedMax" and "Param.FCSpeedMin" below are separate mappings, and
        /// nothing here checks that one is larger than the other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Param.FCSpeedMax", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Param.FCSpeedMax", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapParamFcSpeedMax() {
            // The value and display format of "_USER.Param.FCSpeedMax" feed the numeric helper
            // without reference to the minimum.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Param.FCSpeedMax"), this.Parameter.DisplayFormat("_USER.Param.FCSpeedMax"))
            );
        }
        #endregion ID 317

        #region ID 318
        /// <summary>
        /// Register "Param.FCSpeedMin" is the companion of the maximum above and is mapped the same
        /// way.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Param.FCSpeedMin", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Param.FCSpeedMin", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapParamFcSpeedMin() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Param.FCSpeedMin"), this.Parameter.DisplayFormat("_USER.Param.FCSpeedMin"))
            );
        }
        #endregion ID 318

        #region ID 319
        /// <summary>
        /// Register "Param.ModelCode" is mapped as a number rather than text, so it goes through
        /// the numeric helper and comes back as a double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Param.ModelCode", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Param.ModelCode", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapParamModelCode() {
            // The display format of "_USER.Param.ModelCode" is passed along, and how it shapes the
            // result is up to the helper.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Param.ModelCode"), this.Parameter.DisplayFormat("_USER.Param.ModelCode"))
            );
        }
        #endregion ID 319

        #region ID 320
        /// <summary>
        /// Register "User.Language" is numeric, and the method returns the mapped number without
        /// translating it into anything else.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("User.Language", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.User.Language", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapUserLanguage() {
            // This is the same numeric path, keyed by "_USER.User.Language" for both lookups.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.User.Language"), this.Parameter.DisplayFormat("_USER.User.Language"))
            );
        }
        #endregion ID 320

        #region ID 321
        /// <summary>
        /// Register "Animation.WinterStart" sits in the "Animation" group but uses the same numeric
        /// mapping; the group name changes only the key strings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Animation.WinterStart", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Animation.WinterStart", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAnimationWinterStart() {
            // The key "_USER.Animation.WinterStart" is used for both the value and the display
            // format.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Animation.WinterStart"), this.Parameter.DisplayFormat("_USER.Animation.WinterStart"))
            );
        }
        #endregion ID 321

        #region ID 322
        /// <summary>
        /// In register "User.Code_S", the underscore and suffix are part of the key and must be
        /// kept exactly, because every lookup is by the literal string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("User.Code_S", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.User.Code_S", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapUserCodeS() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.User.Code_S"), this.Parameter.DisplayFormat("_USER.User.Code_S"))
            );
        }
        #endregion ID 322

        #region ID 323
        /// <summary>
        /// Regions 323 to 341 map the "Alarm" registers in order: Count, CountActive, Level, Reset,
        /// then Code1 to Code15, all with the numeric shape.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Count", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Count", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCount() {
            // The count comes back as a double, because every numeric register here shares the
            // double return type.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Count"), this.Parameter.DisplayFormat("_USER.Alarm.Count"))
            );
        }
        #endregion ID 323

        #region ID 324
        /// <summary>
        /// Register "Alarm.CountActive" is mapped independently of "Alarm.Count", and nothing here
        /// relates the two values.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.CountActive", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.CountActive", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCountActive() {
            // This is the numeric path for "_USER.Alarm.CountActive", with no extra handling.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.CountActive"), this.Parameter.DisplayFormat("_USER.Alarm.CountActive"))
            );
        }
        #endregion ID 324

        #region ID 325
        /// <summary>
        /// Register "Alarm.Level" is a numeric mapping with the usual single Value dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Level", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Level", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmLevel() {
            // The level's value and display format are both read by the key "_USER.Alarm.Level".
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Level"), this.Parameter.DisplayFormat("_USER.Alarm.Level"))
            );
        }
        #endregion ID 325

        #region ID 326
        /// <summary>
        /// Register "Alarm.Reset" is mapped like any other numeric register. This method itself
        /// makes no write call, only the two Parameter reads.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Reset", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Reset", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmReset() {
            // The result is the converted output of the numeric helper for "_USER.Alarm.Reset".
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Reset"), this.Parameter.DisplayFormat("_USER.Alarm.Reset"))
            );
        }
        #endregion ID 326

        #region ID 327
        /// <summary>
        /// Regions 327 to 341 map "Alarm.Code1" to "Alarm.Code15". The key string in each method's
        /// attributes and body is what ties that method to its register, so search by that string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code1", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode1() {
            // This is the numeric path for "_USER.Alarm.Code1".
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code1"), this.Parameter.DisplayFormat("_USER.Alarm.Code1"))
            );
        }
        #endregion ID 327

        #region ID 328
        /// <summary>
        /// Register "Alarm.Code2" is read from "_USER.Alarm.Code2".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code2", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode2() {
            // Both lookups and the attribute key must keep the digit 2 in step.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code2"), this.Parameter.DisplayFormat("_USER.Alarm.Code2"))
            );
        }
        #endregion ID 328

        #region ID 329
        /// <summary>
        /// This method maps register "Alarm.Code3". From here on the method names carry digits that
        /// differ from the key, so the key strings are what identify each register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code3", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode32() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code3"), this.Parameter.DisplayFormat("_USER.Alarm.Code3"))
            );
        }
        #endregion ID 329

        #region ID 330
        /// <summary>
        /// Register "Alarm.Code4" uses the key "_USER.Alarm.Code4" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code4", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode42() {
            // This is the same numeric conversion as the other alarm codes.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code4"), this.Parameter.DisplayFormat("_USER.Alarm.Code4"))
            );
        }
        #endregion ID 330

        #region ID 331
        /// <summary>
        /// Register "Alarm.Code5" uses the key "_USER.Alarm.Code5" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code5", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode52() {
            // The helper's result for Code5 is returned as a double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code5"), this.Parameter.DisplayFormat("_USER.Alarm.Code5"))
            );
        }
        #endregion ID 331

        #region ID 332
        /// <summary>
        /// Register "Alarm.Code6" uses the key "_USER.Alarm.Code6" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code6", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode62() {
            // This is the numeric path for Code6, with both lookups on one key.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code6"), this.Parameter.DisplayFormat("_USER.Alarm.Code6"))
            );
        }
        #endregion ID 332

        #region ID 333
        /// <summary>
        /// Register "Alarm.Code7" uses the key "_USER.Alarm.Code7" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code7", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode72() {
            // The helper's result for Code7 is returned as a double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code7"), this.Parameter.DisplayFormat("_USER.Alarm.Code7"))
            );
        }
        #endregion ID 333

        #region ID 334
        /// <summary>
        /// Register "Alarm.Code8" uses the key "_USER.Alarm.Code8" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code8", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code8", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode82() {
            // This is the numeric path for Code8.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code8"), this.Parameter.DisplayFormat("_USER.Alarm.Code8"))
            );
        }
        #endregion ID 334

        #region ID 335
        /// <summary>
        /// Register "Alarm.Code9" is the last single-digit alarm code.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code9", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode92() {
            // The helper's result for Code9 is returned as a double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code9"), this.Parameter.DisplayFormat("_USER.Alarm.Code9"))
            );
        }
        #endregion ID 335

        #region ID 336
        /// <summary>
        /// From Code10 onward the keys have two-digit suffixes. "_USER.Alarm.Code10" and
        /// "_USER.Alarm.Code1" are distinct literals, so dropping the 0 would silently read Code1
        /// instead.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code10", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code10", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode102() {
            // This is the numeric path for Code10, with both lookups on the full two-digit key.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code10"), this.Parameter.DisplayFormat("_USER.Alarm.Code10"))
            );
        }
        #endregion ID 336

        #region ID 337
        /// <summary>
        /// Register "Alarm.Code11" uses the key "_USER.Alarm.Code11" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code11", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code11", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode112() {
            // The helper's result for Code11 is returned as a double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code11"), this.Parameter.DisplayFormat("_USER.Alarm.Code11"))
            );
        }
        #endregion ID 337

        #region ID 338
        /// <summary>
        /// Register "Alarm.Code12" uses the key "_USER.Alarm.Code12" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code12", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code12", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode122() {
            // This is the numeric path for Code12.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code12"), this.Parameter.DisplayFormat("_USER.Alarm.Code12"))
            );
        }
        #endregion ID 338

        #region ID 339
        /// <summary>
        /// Register "Alarm.Code13" uses the key "_USER.Alarm.Code13" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code13", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code13", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode132() {
            // The helper's result for Code13 is returned as a double.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code13"), this.Parameter.DisplayFormat("_USER.Alarm.Code13"))
            );
        }
        #endregion ID 339

        #region ID 340
        /// <summary>
        /// Register "Alarm.Code14" uses the key "_USER.Alarm.Code14" throughout.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code14", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code14", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode142() {
            // This is the numeric path for Code14.
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code14"), this.Parameter.DisplayFormat("_USER.Alarm.Code14"))
            );
        }
        #endregion ID 340

        #region ID 341
        /// <summary>
        /// Register "Alarm.Code15" is the last mapping in this file. Adding a further code means a
        /// new region with a new method and all four key strings changed.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code15", (Ixnemex.Mapping.Models.MappingAttrFlags) (1))]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code15", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAlarmCode152() {
            return ToDouble(
            this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code15"), this.Parameter.DisplayFormat("_USER.Alarm.Code15"))
            );
        }
        #endregion ID 341
 #endregion
  }
}
