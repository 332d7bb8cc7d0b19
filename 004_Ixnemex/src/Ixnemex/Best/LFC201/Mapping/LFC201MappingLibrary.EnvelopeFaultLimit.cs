/*
 * Maps named parameters of the envelope settings to numeric values, as one part of a partial class
 * that derives from MappingLibrary. Each public method returns a double and carries one or more
 * ParameterMapping attributes naming the parameters it serves, so one method can back several
 * names, such as the eight zone names Z1 to Z8 for the fault limit and for the tolerance shift.
 * Methods that read a register item call this.Register.Get with a string key and carry
 * MappingDependency attributes of category Register that pair a property of the mapped parameter
 * with a property of that same item, in most pairs the same-named one. The methods without such
 * attributes return this.Value with a fixed first argument and double.NaN instead. The methods
 * declare no fields here, so the only state they share is what Register and Value reach on the
 * class.
 */
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.LFC201.Mapping
{
    public partial class LFC201MappingLibrary : MappingLibrary
    {

        /// <summary>
        /// All eight names Envelope_FaultLim_Z1 to Envelope_FaultLim_Z8 resolve to this one method,
        /// so every zone gets the same single register value; giving one zone its own value means
        /// moving its ParameterMapping to a separate method. Every MappingDependency here names
        /// "Envelope.FaultLimit". The distinct pairs are Selection, Decimals, Significance, Digits,
        /// DecimalPoint, Minimum and Maximum each paired with itself, plus Maximum paired with
        /// Minimum. The ParameterMapping attributes sit between the dependencies, and their
        /// position among them does not change which names they carry.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [ParameterMapping("Envelope_FaultLim_Z1")]
        [ParameterMapping("Envelope_FaultLim_Z2")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [ParameterMapping("Envelope_FaultLim_Z7")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [ParameterMapping("Envelope_FaultLim_Z6")]
        [ParameterMapping("Envelope_FaultLim_Z3")]
        [ParameterMapping("Envelope_FaultLim_Z4")]
        [ParameterMapping("Envelope_FaultLim_Z5")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [ParameterMapping("Envelope_FaultLim_Z8")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double MapParameter_Envelope_FaultLim()
        {
            // The key passed to Get must match the string in the MappingDependency attributes
            // above, so that the declared properties describe the item that is actually read.
            // Renaming one without the others leaves the limits and formatting tied to one item
            // and the value taken from another.
            return this.Register.Get("Envelope.FaultLimit");
        }


        /// <summary>
        /// This method serves the eight names Envelope_ToleranceShift_Z1 to Z8, listed out of
        /// numeric order, with no MappingDependency attributes. Nothing here therefore links the
        /// ranges, decimals or selection of these parameters to a register item, unlike the fault
        /// limit, which has the same eight-zone layout.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z6")]
        [ParameterMapping("Envelope_ToleranceShift_Z5")]
        [ParameterMapping("Envelope_ToleranceShift_Z7")]
        [ParameterMapping("Envelope_ToleranceShift_Z1")]
        [ParameterMapping("Envelope_ToleranceShift_Z2")]
        [ParameterMapping("Envelope_ToleranceShift_Z8")]
        [ParameterMapping("Envelope_ToleranceShift_Z4")]
        [ParameterMapping("Envelope_ToleranceShift_Z3")]
        public double MapParameter_Envelope_ToleranceShift()
        {
            // The first argument 2 appears in no other method of this file; the startup and stop
            // times pass 1. The second argument is double.NaN. If NaN is returned, every == or <
            // comparison with it is false, even NaN == NaN, so callers must test it with
            // double.IsNaN.
            return this.Value(2, double.NaN);
        }


        /// <summary>
        /// The fault delay is read from the register item "Control.AlarmReset", not from an
        /// Envelope key, and all eight dependencies name that same item. The pairs are Decimals,
        /// Selection, Digits, Maximum, Minimum, Significance and DecimalPoint each paired with
        /// itself, plus Maximum paired with Minimum. Changing the key means editing every one of
        /// these attributes and the Get call together.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [ParameterMapping("Envelope_FaultDelay")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        public double MapParameter_Envelope_FaultDelay()
        {
            // Only the single name Envelope_FaultDelay maps here, and the method returns the
            // register's value as it stands, with no scaling or conversion.
            return this.Register.Get("Control.AlarmReset");
        }

        /// <summary>
        /// Only the single name Envelope_StartupTime maps here, and no dependency attributes are
        /// declared, so no register item's range or formatting is tied to this parameter.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime")]
        public double MapParameter_Envelope_StartupTime()
        {
            // The arguments are identical to those in MapParameter_Envelope_StopTime, so nothing
            // in either method's own code tells the two parameters apart. With double.NaN as the
            // second argument, a NaN result must be checked with double.IsNaN rather than ==.
            return this.Value(1, double.NaN);
        }

        /// <summary>
        /// Only the single name Envelope_StopTime maps here. Like the startup time, it declares no
        /// MappingDependency, so it has no declared link to a register item.
        /// </summary>
        [ParameterMapping("Envelope_StopTime")]
        public double MapParameter_Envelope_StopTime()
        {
            // The call is the same Value(1, double.NaN) as in the startup time. Giving the stop
            // time a different source means changing the arguments here, or switching to a
            // Register.Get call with matching dependency attributes.
            return this.Value(1, double.NaN);
        }

        /// <summary>
        /// The only ParameterMapping name here is Envelope_NoOfPoints. The method name has no
        /// MapParameter_ prefix, while the attribute string gives the parameter name. Every
        /// dependency names "Envelope.NoOfPoints", with Maximum, Minimum, Digits, Significance,
        /// Decimals, DecimalPoint and Selection each paired with itself, plus Maximum paired with
        /// Minimum.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [ParameterMapping("Envelope_NoOfPoints")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.NoOfPoints", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        public double MapNoOfPoints()
        {
            // The count comes back as a double, like every other mapping in this file. A caller
            // that needs an integer must convert it, and a C# cast to int truncates toward zero,
            // so 4.0 gives 4 and 4.9 also gives 4.
            return this.Register.Get("Envelope.NoOfPoints");
        }


        /// <summary>
        /// Only the first point has mappings in this file: Envelope_X1 here and Envelope_Y1 below.
        /// Each dependency names "Envelope.X1", with Minimum, Selection, Digits, DecimalPoint,
        /// Decimals, Significance and Maximum each paired with itself, plus Maximum paired with
        /// Minimum.
        /// </summary>
        [ParameterMapping("Envelope_X1")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        public double MapX1()
        {
            // The string key must stay equal to the one in the dependencies above. A further point
            // such as X2 would need its own method, its own ParameterMapping name and a dependency
            // set on its own register key.
            return this.Register.Get("Envelope.X1");
        }

        /// <summary>
        /// This mirrors the X1 mapping for the other coordinate of the first point. Each dependency
        /// names "Envelope.Y1", with Minimum, Significance, DecimalPoint, Maximum, Decimals,
        /// Selection and Digits each paired with itself, plus Maximum paired with Minimum.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Minimum, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Significance, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Significance)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.DecimalPoint, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.DecimalPoint)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Maximum)]
        [ParameterMapping("Envelope_Y1")]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Decimals, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Selection, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Selection)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Maximum, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, Ixnemex.Core.Mapping.ItemProperty.Digits, "Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.Digits)]
        public double MapY1()
        {
            // The register value is returned unchanged, so X1 and Y1 come from two separate
            // register items, and each is read by its own call.
            return this.Register.Get("Envelope.Y1");
        }
    }
}
