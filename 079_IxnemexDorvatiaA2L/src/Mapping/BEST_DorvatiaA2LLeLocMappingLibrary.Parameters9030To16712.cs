using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        #region MapDorvatia9030 (_USER.Dorvatia.9030)

        /// <summary>
        /// Community name: _USER.Dorvatia.9030
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9030</returns>
        [ParameterMapping( "_USER.Dorvatia.9030", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9030", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9030()
        {
            // The string passed to Register.Get must match the MappingRegisterDependency attribute
            // above character for character. The community name is that same string with "_USER."
            // in front. For example, "_USER.Dorvatia.9030" pairs with register "Dorvatia.9030". If
            // you rename one, rename all three.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9030" ) ) ) );
        }

        #endregion MapDorvatia9030

        #region MapDorvatia9031 (_USER.Dorvatia.9031)

        /// <summary>
        /// Community name: _USER.Dorvatia.9031
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9031</returns>
        [ParameterMapping( "_USER.Dorvatia.9031", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9031", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9031()
        {
            // The register is read through MapParameterValueNumericDirect because the
            // MappingHelperMethodDependency attribute names that helper. If you swap the helper
            // here, also change the attribute so the declared dependency stays true.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9031" ) ) ) );
        }

        #endregion MapDorvatia9031

        #region MapDorvatia9032 (_USER.Dorvatia.9032)

        /// <summary>
        /// Community name: _USER.Dorvatia.9032
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9032</returns>
        [ParameterMapping( "_USER.Dorvatia.9032", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9032", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9032()
        {
            // The parameter is declared NotWritable and DirectionOut, so this getter is its only
            // mapping path. There is no matching write method for register "Dorvatia.9032".
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9032" ) ) ) );
        }

        #endregion MapDorvatia9032

        #region MapDorvatia9033 (_USER.Dorvatia.9033)

        /// <summary>
        /// Community name: _USER.Dorvatia.9033
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9033</returns>
        [ParameterMapping( "_USER.Dorvatia.9033", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9033", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9033()
        {
            // MinNone, NoMinValue, MaxNone and NoMaxValue declare no range. Whatever number the
            // helper yields is returned without clamping.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9033" ) ) ) );
        }

        #endregion MapDorvatia9033

        #region MapDorvatia9034 (_USER.Dorvatia.9034)

        /// <summary>
        /// Community name: _USER.Dorvatia.9034
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9034</returns>
        [ParameterMapping( "_USER.Dorvatia.9034", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9034", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9034()
        {
            // FormatSigned in the attribute marks this value as signed. Do not add an unsigned
            // conversion here without changing the attribute.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9034" ) ) ) );
        }

        #endregion MapDorvatia9034

        #region MapDorvatia9035 (_USER.Dorvatia.9035)

        /// <summary>
        /// Community name: _USER.Dorvatia.9035
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9035</returns>
        [ParameterMapping( "_USER.Dorvatia.9035", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9035", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9035()
        {
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9035" ) ) ) );
        }

        #endregion MapDorvatia9035

        #region MapDorvatia9036 (_USER.Dorvatia.9036)

        /// <summary>
        /// Community name: _USER.Dorvatia.9036
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9036</returns>
        [ParameterMapping( "_USER.Dorvatia.9036", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9036", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9036()
        {
            // The register key "Dorvatia.9036" is the community name "_USER.Dorvatia.9036" with the
            // "_USER." prefix removed.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9036" ) ) ) );
        }

        #endregion MapDorvatia9036

        #region MapDorvatia9037 (_USER.Dorvatia.9037)

        /// <summary>
        /// Community name: _USER.Dorvatia.9037
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9037</returns>
        [ParameterMapping( "_USER.Dorvatia.9037", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9037", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9037()
        {
            // Each method maps exactly one register, and the metadata names only "Dorvatia.9037".
            // Reading a second register here would need a second MappingRegisterDependency
            // attribute.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9037" ) ) ) );
        }

        #endregion MapDorvatia9037

        #region MapDorvatia9038 (_USER.Dorvatia.9038)

        /// <summary>
        /// Community name: _USER.Dorvatia.9038
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9038</returns>
        [ParameterMapping( "_USER.Dorvatia.9038", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9038", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9038()
        {
            // This is the same read, convert and return sequence as its neighbours. Only the
            // register key differs, and it must match "Dorvatia.9038" in both attributes.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9038" ) ) ) );
        }

        #endregion MapDorvatia9038

        #region MapDorvatia9039 (_USER.Dorvatia.9039)

        /// <summary>
        /// Community name: _USER.Dorvatia.9039
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9039</returns>
        [ParameterMapping( "_USER.Dorvatia.9039", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9039", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9039()
        {
            // The register key "Dorvatia.9039" must appear identically in ParameterMapping (with
            // "_USER."), in MappingRegisterDependency, and here.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9039" ) ) ) );
        }

        #endregion MapDorvatia9039

        #region MapDorvatia9040 (_USER.Dorvatia.9040)

        /// <summary>
        /// Community name: _USER.Dorvatia.9040
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9040</returns>
        [ParameterMapping( "_USER.Dorvatia.9040", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9040", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9040()
        {
            // This is the same direct numeric mapping. If you add scaling for this parameter, the
            // MappingHelperMethodDependency attribute would no longer describe the method.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9040" ) ) ) );
        }

        #endregion MapDorvatia9040

        #region MapDorvatia9041 (_USER.Dorvatia.9041)

        /// <summary>
        /// Community name: _USER.Dorvatia.9041
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9041</returns>
        [ParameterMapping( "_USER.Dorvatia.9041", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9041", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9041()
        {
            // This is a read-only, signed value with no bounds. It returns the register
            // "Dorvatia.9041" value converted to double.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9041" ) ) ) );
        }

        #endregion MapDorvatia9041

        #region MapDorvatia9042 (_USER.Dorvatia.9042)

        /// <summary>
        /// Community name: _USER.Dorvatia.9042
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9042</returns>
        [ParameterMapping( "_USER.Dorvatia.9042", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9042", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9042()
        {
            // The register key "Dorvatia.9042" is tied to the attribute strings above. A mismatch
            // would leave the declared dependency pointing at a different register than the one
            // read.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9042" ) ) ) );
        }

        #endregion MapDorvatia9042

        #region MapDorvatia9043 (_USER.Dorvatia.9043)

        /// <summary>
        /// Community name: _USER.Dorvatia.9043
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9043</returns>
        [ParameterMapping( "_USER.Dorvatia.9043", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9043", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9043()
        {
            // This uses the same helper chain as the rest of the region, so a change in the
            // helper's result for one register affects every method here.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9043" ) ) ) );
        }

        #endregion MapDorvatia9043

        #region MapDorvatia9044 (_USER.Dorvatia.9044)

        /// <summary>
        /// Community name: _USER.Dorvatia.9044
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9044</returns>
        [ParameterMapping( "_USER.Dorvatia.9044", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9044", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9044()
        {
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9044" ) ) ) );
        }

        #endregion MapDorvatia9044

        #region MapDorvatia9045 (_USER.Dorvatia.9045)

        /// <summary>
        /// Community name: _USER.Dorvatia.9045
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9045</returns>
        [ParameterMapping( "_USER.Dorvatia.9045", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9045", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9045()
        {
            // The key string must stay in step with the "_USER.Dorvatia.9045" community name and
            // the register dependency attribute.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9045" ) ) ) );
        }

        #endregion MapDorvatia9045

        #region MapDorvatia9046 (_USER.Dorvatia.9046)

        /// <summary>
        /// Community name: _USER.Dorvatia.9046
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.9046</returns>
        [ParameterMapping( "_USER.Dorvatia.9046", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.9046", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia9046()
        {
            // This is the last method of the contiguous 9030 to 9046 block. Each number in that
            // span has exactly one method.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.9046" ) ) ) );
        }

        #endregion MapDorvatia9046

        #region MapDorvatia16702 (_USER.Dorvatia.16702)

        /// <summary>
        /// Community name: _USER.Dorvatia.16702
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16702</returns>
        [ParameterMapping( "_USER.Dorvatia.16702", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16702", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16702()
        {
            // This starts the 16702 to 16712 block. It uses the same pattern: the key
            // "Dorvatia.16702" equals the community name without "_USER.".
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16702" ) ) ) );
        }

        #endregion MapDorvatia16702

        #region MapDorvatia16703 (_USER.Dorvatia.16703)

        /// <summary>
        /// Community name: _USER.Dorvatia.16703
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16703</returns>
        [ParameterMapping( "_USER.Dorvatia.16703", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16703", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16703()
        {
            // The read must use "Dorvatia.16703", the register named in MappingRegisterDependency,
            // so that the declared and actual dependencies agree.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16703" ) ) ) );
        }

        #endregion MapDorvatia16703

        #region MapDorvatia16704 (_USER.Dorvatia.16704)

        /// <summary>
        /// Community name: _USER.Dorvatia.16704
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16704</returns>
        [ParameterMapping( "_USER.Dorvatia.16704", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16704", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16704()
        {
            // This is a signed, unbounded, non-writable output. The attributes carry that
            // metadata; the method itself only reads and converts.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16704" ) ) ) );
        }

        #endregion MapDorvatia16704

        #region MapDorvatia16705 (_USER.Dorvatia.16705)

        /// <summary>
        /// Community name: _USER.Dorvatia.16705
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16705</returns>
        [ParameterMapping( "_USER.Dorvatia.16705", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16705", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16705()
        {
            // The register key "Dorvatia.16705" appears three times per parameter. Keep all three
            // in step when renumbering.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16705" ) ) ) );
        }

        #endregion MapDorvatia16705

        #region MapDorvatia16706 (_USER.Dorvatia.16706)

        /// <summary>
        /// Community name: _USER.Dorvatia.16706
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16706</returns>
        [ParameterMapping( "_USER.Dorvatia.16706", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16706", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16706()
        {
            // This is a direct numeric read through the helper named in
            // MappingHelperMethodDependency, returned as double.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16706" ) ) ) );
        }

        #endregion MapDorvatia16706

        #region MapDorvatia16707 (_USER.Dorvatia.16707)

        /// <summary>
        /// Community name: _USER.Dorvatia.16707
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16707</returns>
        [ParameterMapping( "_USER.Dorvatia.16707", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16707", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16707()
        {
            // No range check is made here, consistent with MinNone and MaxNone in the
            // ParameterMapping attribute.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16707" ) ) ) );
        }

        #endregion MapDorvatia16707

        #region MapDorvatia16708 (_USER.Dorvatia.16708)

        /// <summary>
        /// Community name: _USER.Dorvatia.16708
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16708</returns>
        [ParameterMapping( "_USER.Dorvatia.16708", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16708", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16708()
        {
            // The key "Dorvatia.16708" must match the attribute. For example, "_USER.Dorvatia.16708"
            // maps to register "Dorvatia.16708".
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16708" ) ) ) );
        }

        #endregion MapDorvatia16708

        #region MapDorvatia16709 (_USER.Dorvatia.16709)

        /// <summary>
        /// Community name: _USER.Dorvatia.16709
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16709</returns>
        [ParameterMapping( "_USER.Dorvatia.16709", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16709", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16709()
        {
            // This uses the same conversion as every other method, so its callers get a double for
            // register "Dorvatia.16709".
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16709" ) ) ) );
        }

        #endregion MapDorvatia16709

        #region MapDorvatia16710 (_USER.Dorvatia.16710)

        /// <summary>
        /// Community name: _USER.Dorvatia.16710
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16710</returns>
        [ParameterMapping( "_USER.Dorvatia.16710", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16710", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16710()
        {
            // This is read-only. NotWritable and DirectionOut mean no write path exists for
            // "Dorvatia.16710".
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16710" ) ) ) );
        }

        #endregion MapDorvatia16710

        #region MapDorvatia16711 (_USER.Dorvatia.16711)

        /// <summary>
        /// Community name: _USER.Dorvatia.16711
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16711</returns>
        [ParameterMapping( "_USER.Dorvatia.16711", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16711", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16711()
        {
            // The register key must stay identical to the one in MappingRegisterDependency, or the
            // metadata describes a register this method never reads.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16711" ) ) ) );
        }

        #endregion MapDorvatia16711

        #region MapDorvatia16712 (_USER.Dorvatia.16712)

        /// <summary>
        /// Community name: _USER.Dorvatia.16712
        /// </summary>
        /// <returns>The value of _USER.Dorvatia.16712</returns>
        [ParameterMapping( "_USER.Dorvatia.16712", MappingAttrFlags.BITE, null, ItemProperty.ParameterOut, ItemProperty.FormatSigned, ItemProperty.NotWritable, ItemProperty.MinNone, ItemProperty.NoMinValue, ItemProperty.MaxNone, ItemProperty.NoMaxValue )]
        [MappingRegisterDependency( "Dorvatia.16712", ItemProperty.DirectionOut )]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
        public double MapDorvatia16712()
        {
            // This is the last method of the 16702 to 16712 block. It uses the same helper and
            // conversion, and its key must match "Dorvatia.16712" in both attributes.
            return ( ToDouble( MapParameterValueNumericDirect( Register.Get( "Dorvatia.16712" ) ) ) );
        }

        #endregion MapDorvatia16712
    }
}
