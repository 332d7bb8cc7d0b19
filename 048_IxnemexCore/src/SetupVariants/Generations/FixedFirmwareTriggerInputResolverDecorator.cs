/*
 * Wraps another resolver and reports a fixed firmware version in place of a register reading,
 * while every other input comes from the wrapped resolver. Setting CompressorTextLookup writes it
 * onto the wrapped resolver, so both see the same lookup.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations
{
public class FixedFirmwareTriggerInputResolverDecorator : ITriggerInputResolver
    {
        ITriggerInputResolver decoratee;
        Version fixedFirmwareVersion;

        public FixedFirmwareTriggerInputResolverDecorator(ITriggerInputResolver decoratee, Version fixedFirmwareVersion)
        {
            this.decoratee = decoratee;
            this.fixedFirmwareVersion = fixedFirmwareVersion;
        }

        public string Device { get => decoratee.Device; }
        public string CurrentProduct { get => decoratee.CurrentProduct; }
        public string CurrentSerial { get => decoratee.CurrentSerial; }
        /// <summary>
        /// Returns the version given at construction, which may be null. The wrapped resolver's
        /// firmware is ignored.
        /// </summary>
        public Version CurrentFirmware { get => fixedFirmwareVersion; }
        public string OptionalTriggerId { get => decoratee.OptionalTriggerId; }

        public string ProductRegisterId { get => decoratee.ProductRegisterId; }
        public string SerialRegisterId { get => decoratee.SerialRegisterId; }
        public string FallbackSerialRegisterId { get => decoratee.FallbackSerialRegisterId; }
        /// <summary>
        /// Throws when read because no firmware register stands behind the fixed value. Any code
        /// that reads this id directly fails when handed this decorator.
        /// </summary>
        public string FirmwareRegisterId { get => throw new Exception("This decorator uses a fixed firmware value. FirmwareRegisterId in " + GetType().Name + " may not be interpreted."); }

        public Func<string, string> CompressorTextLookup { get => decoratee.CompressorTextLookup; set => decoratee.CompressorTextLookup = value; }

        public SerialNumberComparerDelegate CustomSerialNumberComparer { get => decoratee.CustomSerialNumberComparer; }
        public SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker { get => decoratee.CustomSerialNumberMatchChecker; }
    }

}
