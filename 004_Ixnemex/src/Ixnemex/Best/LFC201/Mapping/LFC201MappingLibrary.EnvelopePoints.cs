/*
 * Exposes envelope point coordinates from this library's register as mapped parameters, each read
 * back as a double. Every method pairs a ParameterMapping name written with an underscore, such as
 * "Envelope_X2", with a register key of the same text written with a dot, such as "Envelope.X2".
 * The body of each method does one thing: it reads that key through Register.Get. Each method
 * carries eight MappingDependency attributes in one fixed pattern. Seven of them pair Type, Scale,
 * Value, Minimum, Maximum, Unit and Alias each with the same-named property of the register item,
 * and the eighth pairs Value with Scale.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.Best.LFC201.Mapping
{
    public partial class LFC201MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Maps parameter "Envelope_X2" to register key "Envelope.X2". Every MappingDependency
        /// below uses the Parameter category and names that same key, so the key appears as a
        /// separate string literal nine times in this method, counting the Get call. Renaming the
        /// register entry means changing all nine, plus the underscore form in ParameterMapping.
        /// </summary>
        [ParameterMapping("Envelope_X2")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X2", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X2", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X2", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X2", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X2", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X2", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X2", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X2", ItemProperty.Scale)]
        public double GetEnvelopeX2()
        {
            // Returns whatever Register.Get yields for the key, with no scaling, clamping or unit
            // conversion here. For example, a call maps "Envelope_X2" to the lookup
            // Get("Envelope.X2") and hands back that double as it is. Any range checks come only
            // from whatever Register applies.
            return Register.Get("Envelope.X2");
        }

        /// <summary>
        /// Same eight-entry dependency pattern as the other points, keyed to "Envelope.Y2". The
        /// last entry pairs Value with Scale, unlike the first seven, which each pair a property
        /// with its namesake; keep that entry when copying this block for a new point.
        /// </summary>
        [ParameterMapping("Envelope_Y2")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y2", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y2", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y2", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y2", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y2", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y2", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y2", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y2", ItemProperty.Scale)]
        public double GetEnvelopeY2()
        {
            // Reads the Y coordinate of the same point as GetEnvelopeX2. The two accessors share
            // no state in this class, so each reads its own key on every call.
            return Register.Get("Envelope.Y2");
        }

        /// <summary>
        /// "Envelope_X3" maps to "Envelope.X3". As in every method here, the attribute key text and
        /// the Get key must match character for character. The underscore form belongs only in
        /// ParameterMapping, and the dot form appears everywhere else.
        /// </summary>
        [ParameterMapping("Envelope_X3")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X3", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X3", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X3", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X3", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X3", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X3", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X3", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X3", ItemProperty.Scale)]
        public double GetEnvelopeX3()
        {
            // Plain pass-through of the register value for "Envelope.X3"; nothing is cached, so
            // each call performs a fresh Register.Get.
            return Register.Get("Envelope.X3");
        }

        /// <summary>
        /// Dependencies for "Envelope.Y3" follow the same order: Type, Scale, Value, Minimum,
        /// Maximum, Unit, Alias, then Value against Scale.
        /// </summary>
        [ParameterMapping("Envelope_Y3")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y3", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y3", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y3", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y3", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y3", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y3", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y3", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y3", ItemProperty.Scale)]
        public double GetEnvelopeY3()
        {
            // Returns the "Envelope.Y3" register value unchanged as a double.
            return Register.Get("Envelope.Y3");
        }

        /// <summary>
        /// Maps "Envelope_X4" onto register key "Envelope.X4" with the standard eight dependency
        /// entries.
        /// </summary>
        [ParameterMapping("Envelope_X4")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X4", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X4", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X4", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X4", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X4", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X4", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X4", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X4", ItemProperty.Scale)]
        public double GetEnvelopeX4()
        {
            // Single lookup with no transformation; the method adds no handling of its own for a
            // missing key, so that outcome is left to Register.Get.
            return Register.Get("Envelope.X4");
        }

        /// <summary>
        /// "Envelope_Y4" to "Envelope.Y4"; the dependency block is identical to the X4 block apart
        /// from the key string.
        /// </summary>
        [ParameterMapping("Envelope_Y4")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y4", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y4", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y4", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y4", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y4", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y4", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y4", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y4", ItemProperty.Scale)]
        public double GetEnvelopeY4()
        {
            // Returns the stored Y4 value straight from the register.
            return Register.Get("Envelope.Y4");
        }

        /// <summary>
        /// Maps parameter "Envelope_X5" to register key "Envelope.X5". The digit in the
        /// ParameterMapping name, in every attribute key and in the Get key must agree; a
        /// copy-paste that updates only some of them would tie the parameter to a different point's
        /// item.
        /// </summary>
        [ParameterMapping("Envelope_X5")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X5", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X5", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X5", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X5", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X5", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X5", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X5", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X5", ItemProperty.Scale)]
        public double GetEnvelopeX5()
        {
            // Reads "Envelope.X5" and returns it without change.
            return Register.Get("Envelope.X5");
        }

        /// <summary>
        /// Standard dependency set, keyed to "Envelope.Y5".
        /// </summary>
        [ParameterMapping("Envelope_Y5")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y5", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y5", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y5", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y5", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y5", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y5", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y5", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y5", ItemProperty.Scale)]
        public double GetEnvelopeY5()
        {
            // Returns the register value for "Envelope.Y5".
            return Register.Get("Envelope.Y5");
        }

        /// <summary>
        /// "Envelope_X6" maps to "Envelope.X6" with the same eight MappingDependency entries as
        /// every other point.
        /// </summary>
        [ParameterMapping("Envelope_X6")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X6", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X6", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X6", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X6", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X6", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X6", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X6", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X6", ItemProperty.Scale)]
        public double GetEnvelopeX6()
        {
            // Direct read of "Envelope.X6"; the result is whatever double the register currently
            // holds.
            return Register.Get("Envelope.X6");
        }

        /// <summary>
        /// Dependency block for "Envelope.Y6", matching the pattern used for X6.
        /// </summary>
        [ParameterMapping("Envelope_Y6")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y6", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y6", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y6", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y6", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y6", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y6", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y6", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y6", ItemProperty.Scale)]
        public double GetEnvelopeY6()
        {
            // Returns "Envelope.Y6" from the register, unchanged.
            return Register.Get("Envelope.Y6");
        }

        /// <summary>
        /// Maps "Envelope_X7" to "Envelope.X7". Keep the Value-to-Scale entry last, as in the other
        /// blocks, so every point declares the same set of dependencies.
        /// </summary>
        [ParameterMapping("Envelope_X7")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X7", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X7", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X7", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X7", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X7", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X7", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X7", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X7", ItemProperty.Scale)]
        public double GetEnvelopeX7()
        {
            // Single Register.Get for "Envelope.X7", with no caching or conversion.
            return Register.Get("Envelope.X7");
        }

        /// <summary>
        /// "Envelope_Y7" paired with register key "Envelope.Y7" through the usual eight dependency
        /// entries.
        /// </summary>
        [ParameterMapping("Envelope_Y7")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.Y7", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.Y7", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y7", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.Y7", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.Y7", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.Y7", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.Y7", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.Y7", ItemProperty.Scale)]
        public double GetEnvelopeY7()
        {
            // Returns the current "Envelope.Y7" register value.
            return Register.Get("Envelope.Y7");
        }

        /// <summary>
        /// Maps "Envelope_X8" to "Envelope.X8". The block is identical in shape to those above, so
        /// a new point can be added by copying it and changing only the key text in all its places.
        /// </summary>
        [ParameterMapping("Envelope_X8")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Type, "Envelope.X8", ItemProperty.Type)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Scale, "Envelope.X8", ItemProperty.Scale)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X8", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Minimum, "Envelope.X8", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Maximum, "Envelope.X8", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Unit, "Envelope.X8", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Alias, "Envelope.X8", ItemProperty.Alias)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Value, "Envelope.X8", ItemProperty.Scale)]
        public double GetEnvelopeX8()
        {
            // Reads "Envelope.X8" from the register and returns it unchanged, like every other
            // accessor in this class.
            return Register.Get("Envelope.X8");
        }
    }
}
