/*
 * Reads a device's product, serial and firmware from registers named by an info object, to serve
 * as trigger input when setup variant generations are evaluated. The registers are looked up once
 * in the constructor and kept. Each getter tries the register's user value first and falls back to
 * its actual value, turning both into strings through the info object's conversion methods.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations
{
public class DefaultTriggerInputResolver : ITriggerInputResolver
    {


        readonly ITriggerInputResolverInfo Info;

        readonly Models.Register RegisterProduct;
        readonly Models.Register RegisterSerial;
        readonly Models.Register RegisterFallbackSerial;
        readonly Models.Register RegisterFirmware;


        public DefaultTriggerInputResolver(ITriggerInputResolverInfo info)
        {
            Info = info ?? throw new ArgumentNullException("info");
            // A blank or whitespace register id skips the lookup and leaves that register null.
            // The getters then pass a null value to the conversion methods.
            RegisterProduct = string.IsNullOrWhiteSpace(Info?.ProductRegisterId) ? null : Info.GetRegister(Info.ProductRegisterId);
            RegisterSerial = string.IsNullOrWhiteSpace(Info?.SerialRegisterId) ? null : Info.GetRegister(Info.SerialRegisterId);
            RegisterFallbackSerial = string.IsNullOrWhiteSpace(Info?.FallbackSerialRegisterId) ? null : Info.GetRegister(Info.FallbackSerialRegisterId);
            RegisterFirmware = string.IsNullOrWhiteSpace(Info?.FirmwareRegisterId) ? null : Info.GetRegister(Info.FirmwareRegisterId);
        }

        public SerialNumberComparerDelegate CustomSerialNumberComparer { get => Info?.CustomSerialNumberComparer; }
        public SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker { get => Info?.CustomSerialNumberMatchChecker; }
        public string Device { get => Info?.DeviceName; }


        public string CurrentProduct
        {
            get
            {
                // A null or whitespace user value falls back to the actual value. A non-empty
                // result is then mapped through CompressorTextLookup, which is the identity unless
                // set.
                var val = Info?.GetProductValueStr(RegisterProduct?.UserValueObj);
                if (string.IsNullOrWhiteSpace(val))
                    val = Info?.GetProductValueStr(RegisterProduct?.ActualValueObj);

                if(!string.IsNullOrEmpty(val))
                    val = this.CompressorTextLookup(val);
                return val ?? "";
            }
        }
        public string CurrentSerial
        {
            get
            {
                // Tries the primary register's user value, then its actual value, then the same
                // two on the fallback register. The first non-whitespace string wins, and an empty
                // string comes back when none qualifies.
                if (RegisterSerial != null)
                {
                    var ret = Info?.GetSerialValueStr(RegisterSerial?.UserValueObj);
                    if (!string.IsNullOrWhiteSpace(ret))
                        return ret;

                    ret = Info?.GetSerialValueStr(RegisterSerial?.ActualValueObj);
                    if (!string.IsNullOrWhiteSpace(ret))
                        return ret;

                }

                if (RegisterFallbackSerial != null)
                {
                    var ret = Info?.GetSerialValueStr(RegisterFallbackSerial?.UserValueObj);
                    if (!string.IsNullOrWhiteSpace(ret))
                        return ret;

                    ret = Info?.GetSerialValueStr(RegisterFallbackSerial?.ActualValueObj);
                    if (!string.IsNullOrWhiteSpace(ret))
                        return ret;
                }
                return "";
            }
        }
        public Version CurrentFirmware
        {
            get
            {
                var val = Info?.GetFirmwareValueStr(RegisterFirmware?.UserValueObj);
                if (string.IsNullOrWhiteSpace(val))
                    val = Info?.GetFirmwareValueStr(RegisterFirmware?.ActualValueObj);

                // A blank or unparseable string gives null here instead of an exception.
                return FirmwareFrom(val);
            }
        }
        public string OptionalTriggerId { get => this.Device; }

        public string ProductRegisterId { get => Info?.ProductRegisterId; }
        public string SerialRegisterId { get => Info?.SerialRegisterId; }
        public string FallbackSerialRegisterId { get => Info?.FallbackSerialRegisterId; }
        public string FirmwareRegisterId { get => Info?.FirmwareRegisterId; }

        Func<string, string> compressorTextLookup;
        public Func<string, string> CompressorTextLookup
        {
            // Returns an identity function when nothing is set, so callers can invoke it without a
            // null check. Assigning null restores that default.
            get { return compressorTextLookup ?? ((input) => input); }
            set { compressorTextLookup = value; }
        }


        public static Version FirmwareFrom(string firmwareVersion)
        {
            // For example, "1.2.3" parses and gives Version 1.2.3. "1" fails TryParse, because
            // Version needs at least a major and a minor part, so it gives null.
            if (string.IsNullOrWhiteSpace(firmwareVersion) || !Version.TryParse(firmwareVersion, out Version version))
                return null;
            return new Version(firmwareVersion);
        }
    }

}
