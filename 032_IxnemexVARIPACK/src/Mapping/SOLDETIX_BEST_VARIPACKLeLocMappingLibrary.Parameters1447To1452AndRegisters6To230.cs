/*
 * Maps between device registers keyed "VariPack.<n>" and named parameters, in both directions, as
 * one part of a partial mapping library built on VARIPACK_MappingLibrary. Six methods fill
 * parameters: each reads a register through Register.Get, passes it to
 * MapParameterValueNumericDirect and returns the result as a double, published as
 * "_USER.VariPack.<n>". All the other methods produce registers: each reads a parameter through
 * Parameter and passes it to MapRegisterValueNumericDirect together with its display format, or to
 * MapRegisterValueTextDirect. The attributes on each method name the key it produces, the helper
 * it calls and the key and property (Value) it reads, and these strings must agree with the keys
 * and helper used in the body. None of these methods stores state, so each result depends only on
 * what the inherited Register and Parameter stores hold at the moment of the call.
 */
namespace Ixnemex.VARIPACK.Mapping
{

    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : global::Ixnemex.VARIPACK.Mapping.VARIPACK_MappingLibrary
    {
        /// <summary>
        /// Parameter mapping for "_USER.VariPack.1447", with MappingAttrFlags.All, null as the
        /// third argument and seven ItemProperty entries from Name to Priv. The same list appears
        /// on each of the six parameter methods here. The two dependency attributes below name the
        /// helper called in the body and the register it reads, VariPack.1447, with only its Value
        /// property. The number 1447 appears in three places: the parameter key, the register
        /// dependency and the Register.Get key, and all three must carry the same number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1447", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1447", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1447()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1447")));
        }

        /// <summary>
        /// Same shape as UserParameter1447, with the number 1448 in all three keys. Renumbering one
        /// of these methods means editing the parameter key, the register dependency key and the
        /// Register.Get key together. Otherwise the declared dependency would point at a register
        /// other than the one actually read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1448", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1448", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1448()
        {
            // The body reads no register other than VariPack.1448 and no parameter at all, which
            // matches the single register dependency declared above.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1448")));
        }

        /// <summary>
        /// Fills parameter _USER.VariPack.1449 from register VariPack.1449. For example, a call to
        /// UserParameter1449 looks up the key "VariPack.1449", so whatever the register store holds
        /// under that key is what reaches the helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1449", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1449", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1449()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1449")));
        }

        /// <summary>
        /// Fills parameter _USER.VariPack.1450 from register VariPack.1450. The property list,
        /// flags and helper are the same as for 1447 to 1449, so the six parameter attributes stay
        /// alike only if a change to one is repeated on the others.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1450", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1450", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1450()
        {
            // Register.Get is called with the literal key on each call, and these methods keep
            // nothing between calls. Each result therefore reflects the register store as it is at
            // that moment.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1450")));
        }

        /// <summary>
        /// Fills parameter _USER.VariPack.1451 from register VariPack.1451, the fifth of the six
        /// consecutive numbers 1447 to 1452 handled in this direction.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1451", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1451", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1451()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1451")));
        }

        /// <summary>
        /// Last of the parameter mappings: fills _USER.VariPack.1452 from register VariPack.1452.
        /// Every method after this one runs in the opposite direction, from a parameter to a
        /// register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VariPack.1452", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All),                null,
                new Ixnemex.Core.Mapping.ItemProperty[] {
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Name)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Display)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Info)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Unit)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.RotLim)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.AccL)),
                ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Priv))})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VariPack.1452", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserParameter1452()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1452")));
        }

        /// <summary>
        /// From here on, RegisterMappingAttribute names the register being produced, here
        /// VariPack.1927. MappingParameterDependencyAttribute names the parameter it is computed
        /// from, here SOLDETIX.CondTemp, and lists only Value. For these SOLDETIX inputs the
        /// register number does not follow from the parameter name. The pairing of VariPack.1927
        /// with SOLDETIX.CondTemp exists only in these attribute strings and in the keys used in
        /// the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1927", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.CondTemp", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double CondenserTemperature()
        {
            // The helper receives two arguments taken from one parameter key: first the value from
            // Parameter.Get, then the display format from Parameter.DisplayFormat. Changing the
            // key in one argument but not the other would pair one parameter's value with another
            // parameter's format.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CondTemp"), this.Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        /// <summary>
        /// Produces register VariPack.1926 from SOLDETIX.EvapTemp. It sits next to VariPack.1927
        /// from CondenserTemperature, but the two registers share no input.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1926", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.EvapTemp", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double EvaporatorTemperature()
        {
            // Same pattern as CondenserTemperature: value and display format both come from
            // SOLDETIX.EvapTemp.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.EvapTemp"), this.Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        /// <summary>
        /// Superheat is written to VariPack.1920 using the same numeric direct helper, so any
        /// scaling comes only from the display format of SOLDETIX.SuctionGasSuperheat.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1920", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.SuctionGasSuperheat", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double SuctionGasSuperheat()
        {
            // The key SOLDETIX.SuctionGasSuperheat appears twice in this line and once in the
            // dependency attribute above, and all three must name the same parameter.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionGasSuperheat"), this.Parameter.DisplayFormat("SOLDETIX.SuctionGasSuperheat")));
        }

        /// <summary>
        /// Produces register VariPack.406 from SOLDETIX.ColdPlateTemp. Together with
        /// PowerModuleTemperature (407), MotorCurrent (402), MotorVoltage (405) and Frequency
        /// (408), it forms a group of nearby register numbers, each fed by its own parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.406", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ColdPlateTemp", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double ColdPlateTemperature()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ColdPlateTemp"), this.Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));
        }

        /// <summary>
        /// Produces register VariPack.407 from SOLDETIX.PowerModuleTemp.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.407", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.PowerModuleTemp", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double PowerModuleTemperature()
        {
            // The parameter value and format are read afresh on each call. If the parameter
            // changes between two calls, the two results can differ, because nothing here keeps
            // the previous one.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.PowerModuleTemp"), this.Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));
        }

        /// <summary>
        /// Produces register VariPack.1930 from SOLDETIX.DischargePressure. SuctionPressure below
        /// produces the neighbouring VariPack.1929 from its own parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1930", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.DischargePressure", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double DischargePressure()
        {
            // The value and display format are both read from SOLDETIX.DischargePressure and
            // handed to the numeric register helper in that order.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.DischargePressure"), this.Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

        /// <summary>
        /// Produces register VariPack.1929 from SOLDETIX.SuctionPressure.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1929", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.SuctionPressure", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double SuctionPressure()
        {
            // The keys in this body must match the MappingParameterDependencyAttribute above;
            // otherwise the declared input would differ from the parameter actually read.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionPressure"), this.Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

        /// <summary>
        /// Produces register VariPack.380 from SOLDETIX.MotorPower, the first of three motor
        /// values. MotorCurrent (402) and MotorVoltage (405) follow.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.380", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.MotorPower", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double MotorPower()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.MotorPower"), this.Parameter.DisplayFormat("SOLDETIX.MotorPower")));
        }

        /// <summary>
        /// Produces register VariPack.402 from SOLDETIX.MotorCurrent, using the same two-argument
        /// numeric call.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.402", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.MotorCurrent", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double MotorCurrent()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.MotorCurrent"), this.Parameter.DisplayFormat("SOLDETIX.MotorCurrent")));
        }

        /// <summary>
        /// Produces register VariPack.405 from SOLDETIX.MotorVoltage.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.405", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.MotorVoltage", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double MotorVoltage()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.MotorVoltage"), this.Parameter.DisplayFormat("SOLDETIX.MotorVoltage")));
        }

        /// <summary>
        /// Register VariPack.42 is also the target of UserValue42 further down. The two methods
        /// compute it from different parameters, SOLDETIX.Fan1Speed here and _USER.VariPack.42 there.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.42", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Fan1Speed", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double Fan1Speed()
        {
            // Fan speed follows the same pattern as the other numeric registers: the value and
            // display format of SOLDETIX.Fan1Speed.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Fan1Speed"), this.Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));
        }

        /// <summary>
        /// Register VariPack.43 is also the target of UserValue43 further down. The two methods
        /// compute it from different parameters, SOLDETIX.Fan2Speed here and _USER.VariPack.43 there.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.43", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Fan2Speed", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double Fan2Speed()
        {
            // Only SOLDETIX.Fan2Speed is read here, so _USER.VariPack.43 plays no part in this
            // result. This method and UserValue43 can therefore yield different numbers for the
            // same register.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Fan2Speed"), this.Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));
        }

        /// <summary>
        /// Produces register VariPack.408 from SOLDETIX.Frequency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.408", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Frequency", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double Frequency()
        {
            // The display format read here belongs to SOLDETIX.Frequency and travels with its
            // value into the helper.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Frequency"), this.Parameter.DisplayFormat("SOLDETIX.Frequency")));
        }

        /// <summary>
        /// Produces register VariPack.395 from SOLDETIX.Capacity.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.395", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Capacity", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double Capacity()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Capacity"), this.Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }

        /// <summary>
        /// Produces register VariPack.1406 from SOLDETIX.ModulePowerUps. It is handled by the same
        /// numeric helper and two-argument call as the measured values above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1406", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ModulePowerUps", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double ModulePowerUps()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModulePowerUps"), this.Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }

        /// <summary>
        /// Produces register VariPack.2063 from SOLDETIX.RefrType. The text helper declared here
        /// replaces the numeric one, and the method returns string instead of double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.2063", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.RefrType", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public string RefrigerantType()
        {
            // The text helper takes a single argument: the parameter read as a string through
            // GetAsString. No display format is looked up for text values. ToStr turns the
            // helper's result into the returned string.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("SOLDETIX.RefrType")));
        }

        /// <summary>
        /// Produces register VariPack.1061 from SOLDETIX.FirmwareVersion, the second of the two
        /// text registers in this file. It uses the same text helper and ToStr conversion as
        /// RefrigerantType.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.1061", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.FirmwareVersion", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public string FirmwareVersion()
        {
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("SOLDETIX.FirmwareVersion")));
        }

        /// <summary>
        /// Produces register VariPack.393 from SOLDETIX.CompressorSpeed, returning to the numeric
        /// helper with both value and display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.393", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.CompressorSpeed", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double CompressorSpeed()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CompressorSpeed"), this.Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));
        }

        /// <summary>
        /// From here on, each register VariPack.&lt;n&gt; is produced from the user parameter
        /// _USER.VariPack.&lt;n&gt; with the same number n. This is the reverse of the
        /// UserParameter methods at the top, which read register n to fill parameter
        /// _USER.VariPack.n. For example, UserValue6 targets VariPack.6 and reads _USER.VariPack.6.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.6", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.6", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue6()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.6"), this.Parameter.DisplayFormat("_USER.VariPack.6")));
        }

        /// <summary>
        /// Produces VariPack.7 from _USER.VariPack.7. Registers 6 to 11 form a run of six
        /// consecutive numbers, each with its own method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.7", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.7", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue7()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.7"), this.Parameter.DisplayFormat("_USER.VariPack.7")));
        }

        /// <summary>
        /// Produces VariPack.8 from _USER.VariPack.8.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.8", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.8", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue8()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.8"), this.Parameter.DisplayFormat("_USER.VariPack.8")));
        }

        /// <summary>
        /// Produces VariPack.9 from _USER.VariPack.9.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.9", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.9", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue9()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.9"), this.Parameter.DisplayFormat("_USER.VariPack.9")));
        }

        /// <summary>
        /// Produces VariPack.10 from _USER.VariPack.10. The two-digit suffix must appear in full in
        /// the attribute strings and in both body keys.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.10", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.10", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue10()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.10"), this.Parameter.DisplayFormat("_USER.VariPack.10")));
        }

        /// <summary>
        /// Produces VariPack.11 from _USER.VariPack.11, the last of the run 6 to 11; the next
        /// method continues at 26.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.11", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.11", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue11()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.11"), this.Parameter.DisplayFormat("_USER.VariPack.11")));
        }

        /// <summary>
        /// Produces VariPack.26 from _USER.VariPack.26, the first of the run 26 to 28.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.26", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.26", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue26()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.26"), this.Parameter.DisplayFormat("_USER.VariPack.26")));
        }

        /// <summary>
        /// Produces VariPack.27 from _USER.VariPack.27.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.27", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.27", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue27()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.27"), this.Parameter.DisplayFormat("_USER.VariPack.27")));
        }

        /// <summary>
        /// Produces VariPack.28 from _USER.VariPack.28, the end of the run 26 to 28.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.28", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.28", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue28()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.28"), this.Parameter.DisplayFormat("_USER.VariPack.28")));
        }

        /// <summary>
        /// Produces VariPack.39 from _USER.VariPack.39.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.39", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.39", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue39()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.39"), this.Parameter.DisplayFormat("_USER.VariPack.39")));
        }

        /// <summary>
        /// Produces VariPack.41 from _USER.VariPack.41.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.41", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.41", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue41()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.41"), this.Parameter.DisplayFormat("_USER.VariPack.41")));
        }

        /// <summary>
        /// VariPack.42 is also produced by Fan1Speed from SOLDETIX.Fan1Speed. This method produces it
        /// from _USER.VariPack.42.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.42", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.42", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue42()
        {
            // Both the value and the display format are read from _USER.VariPack.42, not from
            // SOLDETIX.Fan1Speed. Whenever those two parameters differ, the two producers of
            // VariPack.42 give different numbers.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.42"), this.Parameter.DisplayFormat("_USER.VariPack.42")));
        }

        /// <summary>
        /// VariPack.43 is also produced by Fan2Speed from SOLDETIX.Fan2Speed. This method produces it
        /// from _USER.VariPack.43.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.43", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.43", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue43()
        {
            // Reads only _USER.VariPack.43, so a change to SOLDETIX.Fan2Speed does not affect this
            // method's result.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.43"), this.Parameter.DisplayFormat("_USER.VariPack.43")));
        }

        /// <summary>
        /// Produces VariPack.228 from _USER.VariPack.228, the first of the run 228 to 230 that
        /// closes this file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.228", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.228", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue228()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.228"), this.Parameter.DisplayFormat("_USER.VariPack.228")));
        }

        /// <summary>
        /// Produces VariPack.229 from _USER.VariPack.229.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.229", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.229", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue229()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.229"), this.Parameter.DisplayFormat("_USER.VariPack.229")));
        }

        /// <summary>
        /// Produces VariPack.230 from _USER.VariPack.230, the last register mapping here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("VariPack.230", (Ixnemex.Mapping.Models.MappingAttrFlags)(Ixnemex.Mapping.Models.MappingAttrFlags.All))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.VariPack.230", new Ixnemex.Core.Mapping.ItemProperty[] {
            ((Ixnemex.Core.Mapping.ItemProperty)(Ixnemex.Core.Mapping.ItemProperty.Value))})]
        public double UserValue230()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.230"), this.Parameter.DisplayFormat("_USER.VariPack.230")));
        }
    }
}
