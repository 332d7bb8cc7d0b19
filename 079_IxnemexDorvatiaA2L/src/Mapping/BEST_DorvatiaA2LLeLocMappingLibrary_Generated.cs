using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Modes;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// RegisterMapping carries only MappingAttrFlags.Read, so this register is declared
        /// readable, and no method here takes a value to write back to it.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16425", new ItemProperty[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16425", MappingAttrFlags.Read)]
        public double ReadRegister16425()
        {
            // C# evaluates arguments left to right, so Parameter.Get runs before
            // Parameter.DisplayFormat. Both calls take the same key, which keeps the value and its
            // format from one parameter.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16425"), base.Parameter.DisplayFormat("_USER.Dorvatia.16425")));
        }

        /// <summary>
        /// These three attributes appear in a different order than on ReadRegister16425. Their
        /// order inside the brackets has no meaning in C#, so reordering them changes nothing.
        /// </summary>
        [RegisterMapping("Dorvatia.16525", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16525", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16525()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16525"), base.Parameter.DisplayFormat("_USER.Dorvatia.16525")));
        }

        /// <summary>
        /// MappingHelperMethodDependency names its helper with a string literal. Renaming
        /// MapRegisterValueNumericDirect updates the call in the body but leaves this string as it
        /// was, and the compiler reports no error.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16388", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16388", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16388()
        {
            // Nothing is cached. Each call asks base.Parameter again, so the returned number
            // follows the parameter's value and format at the moment of the call.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16388"), base.Parameter.DisplayFormat("_USER.Dorvatia.16388")));
        }

        /// <summary>
        /// Methods are not sorted by register number; for example, 16388 comes before 16393 and
        /// 16390. No body depends on where a method sits in the class.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16393", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16393", MappingAttrFlags.Read)]
        public double ReadRegister16393()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16393"), base.Parameter.DisplayFormat("_USER.Dorvatia.16393")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16390", new ItemProperty[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16390", MappingAttrFlags.Read)]
        public double ReadRegister16390()
        {
            // The method keeps no local state between calls, so calling it twice in a row simply
            // repeats the lookup and conversion.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16390"), base.Parameter.DisplayFormat("_USER.Dorvatia.16390")));
        }

        /// <summary>
        /// Each register number is used by exactly one method. In every method, the method name,
        /// the RegisterMapping string and the parameter key all carry the same number.
        /// </summary>
        [RegisterMapping("Dorvatia.16391", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16391", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16391()
        {
            // To change the number here, change it in the method name, both attribute strings and
            // both calls together. A partial edit makes this register report the value of another
            // parameter.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16391"), base.Parameter.DisplayFormat("_USER.Dorvatia.16391")));
        }

        [RegisterMapping("Dorvatia.16428", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16428", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16428()
        {
            // The key literal is written twice in the body. A typo in only one of the two calls
            // would pair one parameter's value with another parameter's display format.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16428"), base.Parameter.DisplayFormat("_USER.Dorvatia.16428")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16429", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16429", MappingAttrFlags.Read)]
        public double ReadRegister16429()
        {
            // Parameter is reached through base, so it always resolves to the base class member,
            // even if this class declares something with the same name.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16429"), base.Parameter.DisplayFormat("_USER.Dorvatia.16429")));
        }

        [RegisterMapping("Dorvatia.16498", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16498", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16498()
        {
            // The parameter lookup is not checked. Whatever Get yields for its key goes straight
            // to the helper, so what happens for an absent parameter is decided there.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16498"), base.Parameter.DisplayFormat("_USER.Dorvatia.16498")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16407", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16407", MappingAttrFlags.Read)]
        public double ReadRegister16407()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16407"), base.Parameter.DisplayFormat("_USER.Dorvatia.16407")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16420", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16420", MappingAttrFlags.Read)]
        public double ReadRegister16420()
        {
            // The method is public, so it can also be called directly, not only through the
            // mapping attributes it carries.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16420"), base.Parameter.DisplayFormat("_USER.Dorvatia.16420")));
        }

        [RegisterMapping("Dorvatia.16408", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16408", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16408()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16408"), base.Parameter.DisplayFormat("_USER.Dorvatia.16408")));
        }

        [RegisterMapping("Dorvatia.16426", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16426", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16426()
        {
            // ReadRegister16426 and ReadRegister16427 differ only in their number, and neither
            // shares code with the other. A change to how one register is read must be repeated in
            // each method that should follow it.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16426"), base.Parameter.DisplayFormat("_USER.Dorvatia.16426")));
        }

        [RegisterMapping("Dorvatia.16427", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16427", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16427()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16427"), base.Parameter.DisplayFormat("_USER.Dorvatia.16427")));
        }

        [RegisterMapping("Dorvatia.16401", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16401", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16401()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16401"), base.Parameter.DisplayFormat("_USER.Dorvatia.16401")));
        }

        /// <summary>
        /// MappingParameterDependency takes a new one-element ItemProperty array per attribute.
        /// Only Value is listed, even though the body also reads the display format of the same
        /// key.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16399", new ItemProperty[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16399", MappingAttrFlags.Read)]
        public double ReadRegister16399()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16399"), base.Parameter.DisplayFormat("_USER.Dorvatia.16399")));
        }
        
        [RegisterMapping("Dorvatia.16513", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16513", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16513()
        {
            // The display format is passed into the numeric mapping rather than applied to the
            // returned double, so formatting takes effect, if at all, inside
            // MapRegisterValueNumericDirect.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16513"), base.Parameter.DisplayFormat("_USER.Dorvatia.16513")));
        }

        [RegisterMapping("Dorvatia.16448", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16448", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16448()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16448"), base.Parameter.DisplayFormat("_USER.Dorvatia.16448")));
        }

        [RegisterMapping("Dorvatia.16449", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16449", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16449()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16449"), base.Parameter.DisplayFormat("_USER.Dorvatia.16449")));
        }

        /// <summary>
        /// Registers 16502 through 16509 form a consecutive run, each mapped by its own method with
        /// an identical body. No shared helper beyond MapRegisterValueNumericDirect ties them
        /// together.
        /// </summary>
        [RegisterMapping("Dorvatia.16502", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16502", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16502()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16502"), base.Parameter.DisplayFormat("_USER.Dorvatia.16502")));
        }

        [RegisterMapping("Dorvatia.16503", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16503", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16503()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16503"), base.Parameter.DisplayFormat("_USER.Dorvatia.16503")));
        }

        [RegisterMapping("Dorvatia.16416", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16416", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16416()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16416"), base.Parameter.DisplayFormat("_USER.Dorvatia.16416")));
        }

        [RegisterMapping("Dorvatia.16504", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16504", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16504()
        {
            // As with its neighbours, the attribute key and the two call keys must stay identical,
            // or the declared dependency and the data actually read would diverge.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16504"), base.Parameter.DisplayFormat("_USER.Dorvatia.16504")));
        }

        [RegisterMapping("Dorvatia.16505", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16505", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16505()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16505"), base.Parameter.DisplayFormat("_USER.Dorvatia.16505")));
        }

        [RegisterMapping("Dorvatia.16506", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16506", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16506()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16506"), base.Parameter.DisplayFormat("_USER.Dorvatia.16506")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16507", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16507", MappingAttrFlags.Read)]
        public double ReadRegister16507()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16507"), base.Parameter.DisplayFormat("_USER.Dorvatia.16507")));
        }

        [RegisterMapping("Dorvatia.16508", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16508", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16508()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16508"), base.Parameter.DisplayFormat("_USER.Dorvatia.16508")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16509", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16509", MappingAttrFlags.Read)]
        public double ReadRegister16509()
        {
            // This method ends the 16502–16509 run. The method after it carries the documented key
            // format that every other method here follows.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16509"), base.Parameter.DisplayFormat("_USER.Dorvatia.16509")));
        }

        /// <summary>
        /// 16389 shows the key format for every method: "_USER." followed by the register name
        /// "Dorvatia.16389". A typo in either string compiles but maps to a different or absent
        /// parameter.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16389", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16389", MappingAttrFlags.Read)]
        public double ReadRegister16389()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16389"), base.Parameter.DisplayFormat("_USER.Dorvatia.16389")));
        }

        [RegisterMapping("Dorvatia.16392", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16392", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16392()
        {
            // Only the digits change from method to method. The prefix "Dorvatia." in the register
            // name and "_USER.Dorvatia." in the key stay the same throughout.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16392"), base.Parameter.DisplayFormat("_USER.Dorvatia.16392")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16395", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16395", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16395()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16395"), base.Parameter.DisplayFormat("_USER.Dorvatia.16395")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16397", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16397", MappingAttrFlags.Read)]
        public double ReadRegister16397()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16397"), base.Parameter.DisplayFormat("_USER.Dorvatia.16397")));
        }

        [RegisterMapping("Dorvatia.16394", MappingAttrFlags.Read), MappingParameterDependency("_USER.Dorvatia.16394", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16394()
        {
            // ReadRegister16394 appears after 16395 and 16397, another sign that method position
            // carries no meaning for the numbers they serve.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16394"), base.Parameter.DisplayFormat("_USER.Dorvatia.16394")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16403", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16403", MappingAttrFlags.Read)]
        public double ReadRegister16403()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16403"), base.Parameter.DisplayFormat("_USER.Dorvatia.16403")));
        }

        [RegisterMapping("Dorvatia.16405", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16405", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16405()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16405"), base.Parameter.DisplayFormat("_USER.Dorvatia.16405")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16523", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16523", MappingAttrFlags.Read)]
        public double ReadRegister16523()
        {
            // ReadRegister16523 and the two methods after it read their parameters the same way as
            // every other method here. No special scaling or offset is added in the body.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16523"), base.Parameter.DisplayFormat("_USER.Dorvatia.16523")));
        }

        [RegisterMapping("Dorvatia.16526", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16526", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16526()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16526"), base.Parameter.DisplayFormat("_USER.Dorvatia.16526")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16527", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16527", MappingAttrFlags.Read)]
        public double ReadRegister16527()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16527"), base.Parameter.DisplayFormat("_USER.Dorvatia.16527")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16409", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16409", MappingAttrFlags.Read)]
        public double ReadRegister16409()
        {
            // Registers 16409 through 16412 close the class as a consecutive run. Each method
            // reads only its own parameter and ignores the others in the run.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16409"), base.Parameter.DisplayFormat("_USER.Dorvatia.16409")));
        }

        [RegisterMapping("Dorvatia.16410", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.Dorvatia.16410", new ItemProperty[] { ItemProperty.Value })]
        public double ReadRegister16410()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16410"), base.Parameter.DisplayFormat("_USER.Dorvatia.16410")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16411", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16411", MappingAttrFlags.Read)]
        public double ReadRegister16411()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16411"), base.Parameter.DisplayFormat("_USER.Dorvatia.16411")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16412", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("Dorvatia.16412", MappingAttrFlags.Read)]
        public double ReadRegister16412()
        {
            // In this last method, as in all the others, the result comes solely from one
            // parameter's value and display format, passed through the same two conversion steps.
            return this.ToDouble(this.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Dorvatia.16412"), base.Parameter.DisplayFormat("_USER.Dorvatia.16412")));
        }

    }
}
