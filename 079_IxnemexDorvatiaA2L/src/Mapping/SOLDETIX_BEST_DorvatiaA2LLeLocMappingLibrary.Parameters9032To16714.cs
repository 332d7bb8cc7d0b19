using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        #region mapping_identity_f6b451f4-978a-435f-9ae8-6b7a7e088dc1
        /// <summary>
        /// The target for this register is "_USER.Dorvatia.9032". The ParameterMapping name is the
        /// key from MappingRegisterDependency with "_USER." put in front, and every method below
        /// follows that pattern, so a new mapping has to keep both strings in step.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9032", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9032", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9032Numeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9032")));
        }
        #endregion mapping_identity_f6b451f4-978a-435f-9ae8-6b7a7e088dc1

        #region mapping_identity_3e9e5005-6140-4dd2-90f6-4deb8356650b
        /// <summary>
        /// This is the second of fifteen consecutive keys, 9032 to 9046. Each of them carries its
        /// own copy of the seven-entry ItemProperty list, so changing the list for one parameter
        /// touches only that method's attribute.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9033", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9033", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9033Numeric()
        {
            // The register key here must match "Dorvatia.9033" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9033")));
        }
        #endregion mapping_identity_3e9e5005-6140-4dd2-90f6-4deb8356650b

        #region mapping_identity_211538e4-2b57-4431-9df0-3c1360c72d6f
        /// <summary>
        /// ItemProperty.Val in the dependency attribute is the only register property these methods
        /// declare. The body reads the register through Register.Get with the key alone and passes
        /// no property argument.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9034", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9034", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9034Numeric()
        {
            // The register key here must match "Dorvatia.9034" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9034")));
        }
        #endregion mapping_identity_211538e4-2b57-4431-9df0-3c1360c72d6f

        #region mapping_identity_50998497-cabc-4807-9431-ed07c320cc25
        /// <summary>
        /// Attribute arguments are string literals, so the compiler cannot tell when
        /// "Dorvatia.9035" drifts apart between the two attributes that carry it and the body. A
        /// rename has to touch all three places by hand.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9035", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9035", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9035Numeric()
        {
            // The register key here must match "Dorvatia.9035" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9035")));
        }
        #endregion mapping_identity_50998497-cabc-4807-9431-ed07c320cc25

        #region mapping_identity_b8ec41bb-d20b-46a6-ba13-184044d6bd27
        /// <summary>
        /// MappingAttrFlags.Default and the null third argument of ParameterMapping are the same in
        /// all 28 methods. Nothing in those arguments sets 9036 apart from its neighbours; only the
        /// key does.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9036", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9036", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9036Numeric()
        {
            // The register key here must match "Dorvatia.9036" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9036")));
        }
        #endregion mapping_identity_b8ec41bb-d20b-46a6-ba13-184044d6bd27

        #region mapping_identity_18e170fb-bc27-4f03-a02b-3a80d5941af1
        /// <summary>
        /// Nothing is cached. Each call goes back to Register.Get, so the result follows whatever
        /// the register holds at call time rather than a value kept from an earlier call.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9037", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9037", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9037Numeric()
        {
            // The register key here must match "Dorvatia.9037" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9037")));
        }
        #endregion mapping_identity_18e170fb-bc27-4f03-a02b-3a80d5941af1

        #region mapping_identity_75fca694-bfd3-43a1-bfc4-23ae2259dab7
        /// <summary>
        /// MappingHelperMethodDependency names the helper by string. If this body were switched to
        /// a different helper, the string would no longer match the call, and nothing at compile
        /// time would flag the mismatch.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9038", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9038", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9038Numeric()
        {
            // The register key here must match "Dorvatia.9038" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9038")));
        }
        #endregion mapping_identity_75fca694-bfd3-43a1-bfc4-23ae2259dab7

        #region mapping_identity_d9a55181-7a5f-41a3-8e8c-6bb2f720bbfa
        /// <summary>
        /// For this key the strings line up as follows: the dependency is "Dorvatia.9039", the
        /// helper is "MapParameterValueNumericDirect", the target is "_USER.Dorvatia.9039", and the
        /// return expression reads "Dorvatia.9039". Together they give a one-to-one link from
        /// register to parameter.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9039", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9039", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9039Numeric()
        {
            // The register key here must match "Dorvatia.9039" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9039")));
        }
        #endregion mapping_identity_d9a55181-7a5f-41a3-8e8c-6bb2f720bbfa

        #region mapping_identity_0eda9ae8-6f7f-42f8-a697-29b0dab55d7c
        [MappingRegisterDependency("Dorvatia.9040", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9040", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9040Numeric()
        {
            // The register key here must match "Dorvatia.9040" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9040")));
        }
        #endregion mapping_identity_0eda9ae8-6f7f-42f8-a697-29b0dab55d7c

        #region mapping_identity_abd1a3aa-5576-466f-afe9-671A84F74B72
        /// <summary>
        /// The #region that wraps this method has a label distinct from every other region in this
        /// file. The body does not refer to that label, and the label does not contain the key.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9041", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9041", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9041Numeric()
        {
            // The register key here must match "Dorvatia.9041" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9041")));
        }
        #endregion mapping_identity_abd1a3aa-5576-466f-afe9-671A84F74B72

        #region mapping_identity_c7e55b1c-088d-46ea-812d-fefb2f5230f9
        [MappingRegisterDependency("Dorvatia.9042", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9042", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9042Numeric()
        {
            // The register key here must match "Dorvatia.9042" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9042")));
        }
        #endregion mapping_identity_c7e55b1c-088d-46ea-812d-fefb2f5230f9

        #region mapping_identity_206913d5-6346-4d8d-9a4b-d6251fda9422
        /// <summary>
        /// In the first run the keys step by exactly one from 9032 to 9046, with none skipped. Each
        /// method name embeds the same number as its key, so MapDorvatia9043Numeric reads key 9043.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9043", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9043", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9043Numeric()
        {
            // The register key here must match "Dorvatia.9043" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9043")));
        }
        #endregion mapping_identity_206913d5-6346-4d8d-9a4b-d6251fda9422

        #region mapping_identity_e75cbb3f-d3b8-4307-bee2-ecf908d46cd9
        /// <summary>
        /// The attributes do not change what the body computes; they only describe its register,
        /// helper and target. Editing the body without updating them leaves that description out of
        /// step with the code.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9044", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9044", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9044Numeric()
        {
            // The register key here must match "Dorvatia.9044" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9044")));
        }
        #endregion mapping_identity_e75cbb3f-d3b8-4307-bee2-ecf908d46cd9

        #region mapping_identity_e8f38d2d-7812-4b19-8307-bc9457e79e48
        /// <summary>
        /// Like every method here, this one passes the Register.Get result straight to the helper.
        /// It adds no null test, range check or default value of its own.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9045", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9045", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9045Numeric()
        {
            // The register key here must match "Dorvatia.9045" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9045")));
        }
        #endregion mapping_identity_e8f38d2d-7812-4b19-8307-bc9457e79e48

        #region mapping_identity_eb645a50-87da-4d3a-9292-9e8e476ab179
        /// <summary>
        /// This is the last method of the first run, key 9046. The next method jumps to key 16702,
        /// and from there the keys again step by one up to 16714.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9046", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.9046", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia9046Numeric()
        {
            // The register key here must match "Dorvatia.9046" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9046")));
        }
        #endregion mapping_identity_eb645a50-87da-4d3a-9292-9e8e476ab179

        #region mapping_identity_41e427aa-8319-44d2-a4cd-9763544854b3

        /// <summary>
        /// This is the first of the thirteen methods in the second run, 16702 to 16714. Its shape
        /// is identical to the first run, so the target here is "_USER.Dorvatia.16702".
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16702", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16702", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16702Numeric()
        {
            // The register key here must match "Dorvatia.16702" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16702")));
        }
        #endregion mapping_identity_41e427aa-8319-44d2-a4cd-9763544854b3

        #region mapping_identity_a623d15a-a2a6-4a10-bf8e-ba72296b69db

        /// <summary>
        /// Five-digit keys change nothing in the pattern. The number is only part of a string key,
        /// and the method name MapDorvatia16703Numeric carries it unchanged.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16703", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16703", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16703Numeric()
        {
            // The register key here must match "Dorvatia.16703" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16703")));
        }
        #endregion mapping_identity_a623d15a-a2a6-4a10-bf8e-ba72296b69db

        #region mapping_identity_c4588096-23f2-4eff-ac16-f09e8952fa3c

        /// <summary>
        /// The seven ItemProperty values after the null argument appear in the same order in every
        /// method: Invalid, HHL, H, L, LL, Min, Max. A block that lists them differently would
        /// stand out from all the others.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16704", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16704", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16704Numeric()
        {
            // The register key here must match "Dorvatia.16704" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16704")));
        }
        #endregion mapping_identity_c4588096-23f2-4eff-ac16-f09e8952fa3c

        #region mapping_identity_e210652d-db73-45d5-b021-7dd2a016c31f

        /// <summary>
        /// ItemProperty.Val appears only in the dependency attribute and never in the
        /// ParameterMapping list, for this key as for every other one.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16705", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16705", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16705Numeric()
        {
            // The register key here must match "Dorvatia.16705" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16705")));
        }
        #endregion mapping_identity_e210652d-db73-45d5-b021-7dd2a016c31f

        #region mapping_identity_c51f356f-0994-4592-8a4d-08050855cc29

        [MappingRegisterDependency("Dorvatia.16706", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16706", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16706Numeric()
        {
            // The register key here must match "Dorvatia.16706" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16706")));
        }
        #endregion mapping_identity_c51f356f-0994-4592-8a4d-08050855cc29

        #region mapping_identity_2e6d7e93-e923-4456-9bef-16a9bf8e6407

        /// <summary>
        /// Every method here ends in Numeric and every one calls MapParameterValueNumericDirect.
        /// None uses a different helper.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16707", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16707", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16707Numeric()
        {
            // The register key here must match "Dorvatia.16707" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16707")));
        }
        #endregion mapping_identity_2e6d7e93-e923-4456-9bef-16a9bf8e6407

        #region mapping_identity_5c28352e-8e5c-4758-b612-19f35e0edc78

        /// <summary>
        /// For 16708 there are three strings: "Dorvatia.16708" in the dependency,
        /// "_USER.Dorvatia.16708" in the mapping, and "Dorvatia.16708" in Register.Get. Adding a
        /// key means copying a block and changing all three strings together with the method name
        /// and the region label.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16708", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16708", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16708Numeric()
        {
            // The register key here must match "Dorvatia.16708" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16708")));
        }
        #endregion mapping_identity_5c28352e-8e5c-4758-b612-19f35e0edc78

        #region mapping_identity_c1137cd5-7784-434e-b8e9-cee74c304f56

        [MappingRegisterDependency("Dorvatia.16709", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16709", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16709Numeric()
        {
            // The register key here must match "Dorvatia.16709" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16709")));
        }
        #endregion mapping_identity_c1137cd5-7784-434e-b8e9-cee74c304f56

        #region mapping_identity_c9d6733a-f382-4629-b46f-10c11e47385b

        /// <summary>
        /// Two methods with the same key would also share the same target string. The keys in this
        /// file are all distinct, and 16710 occurs only in this method.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16710", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16710", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16710Numeric()
        {
            // The register key here must match "Dorvatia.16710" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16710")));
        }
        #endregion mapping_identity_c9d6733a-f382-4629-b46f-10c11e47385b

        #region mapping_identity_969c6765-354a-411e-985a-982d76c9eef3

        /// <summary>
        /// The blank line after the #region opener does not affect the attributes, which still bind
        /// to the method that follows them.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16711", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16711", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16711Numeric()
        {
            // The register key here must match "Dorvatia.16711" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16711")));
        }
        #endregion mapping_identity_969c6765-354a-411e-985a-982d76c9eef3

        #region mapping_identity_ead3c19a-dbb3-48b4-8868-e5c283015192

        /// <summary>
        /// Register.Get is called with a literal key, not with a value built from the method name.
        /// Renaming the method therefore leaves the register read unchanged.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16712", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16712", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16712Numeric()
        {
            // The register key here must match "Dorvatia.16712" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16712")));
        }
        #endregion mapping_identity_ead3c19a-dbb3-48b4-8868-e5c283015192

        #region mapping_identity_f9d4455e-4a07-4785-aaad-c209a2e80e9b

        [MappingRegisterDependency("Dorvatia.16713", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16713", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16713Numeric()
        {
            // The register key here must match "Dorvatia.16713" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16713")));
        }
        #endregion mapping_identity_f9d4455e-4a07-4785-aaad-c209a2e80e9b

        #region mapping_identity_5AA36962-32AA-4F51-9931-966E1EDE9D73
        /// <summary>
        /// This is the last mapping in the file and in the second run, key 16714. With the fifteen
        /// keys 9032 to 9046, that makes 28 registers mapped, each through its own method.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16714", ItemProperty.Val)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16714", MappingAttrFlags.Default, null, ItemProperty.Invalid, ItemProperty.HHL, ItemProperty.H, ItemProperty.L, ItemProperty.LL, ItemProperty.Min, ItemProperty.Max)]
        public double MapDorvatia16714Numeric()
        {
            // The register key here must match "Dorvatia.16714" in the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16714")));
        }
        #endregion mapping_identity_5AA36962-32AA-4F51-9931-966E1EDE9D73
    }
}
