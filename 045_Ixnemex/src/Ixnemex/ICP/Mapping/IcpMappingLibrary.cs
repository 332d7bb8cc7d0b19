/*
 * Holds lists of compressor, refrigerant and oil combinations, and uses the current register
 * values to decide whether economizer, oil pump or oil type selection applies. The Add methods
 * append to three protected lists, which provisioning code fills before the Is methods read them;
 * no shown code removes or deduplicates entries. Each Is method reads Config.CprType and
 * Config.RfgType, plus Config.OilType where needed, through GetUserOrActual. It returns false when
 * either of the first two is NaN. Two obsolete helpers only forward to their replacements. The
 * remaining helpers check a temperature limit parameter and a register default.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.ICP.Mapping
{
    public abstract class IcpMappingLibrary : MappingLibrary
    {
        #region Protected Fields

        protected const double EPSILON = 0.0000001d;

        /// <summary>
        /// Each entry is (compressor, refrigerant, oil). A null item is a wildcard that matches any
        /// register value in IsEconomizerAvailable.
        /// </summary>
        protected List<(int?, int?, int?)> _configurationsWithEconomizer = new List<(int?, int?, int?)>();

        /// <summary>
        /// Same layout and wildcard rule as the economizer list, read by IsOilpumpAvailable.
        /// </summary>
        protected List<(int?, int?, int?)> _configurationsWithOilPump = new List<(int?, int?, int?)>();

        /// <summary>
        /// Holds exact (compressor, refrigerant) pairs with no wildcards, and IsOiltypeVisible
        /// requires both to match.
        /// </summary>
        protected List<(int, int)> _configurationsWithOilType = new List<(int, int)>();

        #endregion Protected Fields

        #region Protected Constructors

        protected IcpMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        { }

        #endregion Protected Constructors

        #region Public Methods

        public void AddConfigurationWithEconomizer(int? compressorTypeNo, int? refrigerantTypeNo, int? oilTypeId)
        {
            // Appends without looking for an equal entry; duplicates do not change results because
            // the readers use Any.
            _configurationsWithEconomizer.Add((compressorTypeNo, refrigerantTypeNo, oilTypeId));
        }

        public void AddConfigurationWithOilPump(int? compressorTypeNo, int? refrigerantTypeNo, int? oilTypeId)
        {
            _configurationsWithOilPump.Add((compressorTypeNo, refrigerantTypeNo, oilTypeId));
        }

        public void AddConfigurationWithOilType(int compressorTypeNo, int refrigerantTypeNo)
        {
            _configurationsWithOilType.Add((compressorTypeNo, refrigerantTypeNo));
        }

        #endregion Public Methods

        #region Protected Methods

        protected bool IsCompressorSerialValid(string serial)
        {
            return SerialNumber.IsValid(serial);
        }

        /// <summary>
        /// Forwards to IsEconomizerAvailable and returns its result unchanged; the dependency
        /// attribute names that method.
        /// </summary>
        [MappingHelperMethod]
        [System.Obsolete("Use IsEconomizerAvailable instead.")]
        [MappingHelperMethodDependencyAttribute(nameof(IsEconomizerAvailable))]
        protected bool IsEcomomizerAvailable()
        {
            return IsEconomizerAvailable();
        }

        [MappingHelperMethod]
        [MappingRegisterDependency("Config.RfgType", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Config.OilType", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        protected bool IsEconomizerAvailable()
        {
            var compressorTypeNo = Register.GetUserOrActual("Config.CprType");
            var rfgTypeNo = Register.GetUserOrActual("Config.RfgType");
            var oilTypeId = Register.GetUserOrActual("Config.OilType");

            // Compressor and refrigerant types are required: if either register yields NaN, no
            // configuration can match, not even an all-wildcard one.
            if (double.IsNaN(compressorTypeNo) || double.IsNaN(rfgTypeNo)) return false;

            // Each int? item is compared with the double register value after conversion, and a
            // NaN oil type matches any entry, so an unset oil register does not block a match.
            // Example: with entries (12, 3, null) and (null, 3, 7) and registers 20, 3, NaN, the
            // first entry fails on the compressor and the second matches.
            return _configurationsWithEconomizer.Any(cfg => (!cfg.Item1.HasValue || cfg.Item1 == compressorTypeNo)
                && (!cfg.Item2.HasValue || cfg.Item2 == rfgTypeNo)
                && (!cfg.Item3.HasValue || cfg.Item3 == oilTypeId || double.IsNaN(oilTypeId)));
        }

        [MappingHelperMethod]
        [MappingRegisterDependency("Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Config.OilType", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Config.RfgType", ItemProperty.Actual, ItemProperty.User)]
        protected bool IsOilpumpAvailable()
        {
            var compressorTypeNo = Register.GetUserOrActual("Config.CprType");
            var rfgTypeNo = Register.GetUserOrActual("Config.RfgType");
            var oilTypeId = Register.GetUserOrActual("Config.OilType");

            if (double.IsNaN(compressorTypeNo) || double.IsNaN(rfgTypeNo)) return false;

            // Same matching as IsEconomizerAvailable, run against the oil pump list instead.
            return _configurationsWithOilPump.Any(cfg =>
                 (!cfg.Item1.HasValue || cfg.Item1 == compressorTypeNo)
                && (!cfg.Item2.HasValue || cfg.Item2 == rfgTypeNo)
                && (!cfg.Item3.HasValue || cfg.Item3 == oilTypeId || double.IsNaN(oilTypeId)));
        }

        [MappingHelperMethod]
        [System.Obsolete("Use IsOiltypeVisible instead.")]
        [MappingHelperMethodDependencyAttribute(nameof(IsOiltypeVisible))]
        protected bool OilpumpVisible()
        {
            return IsOiltypeVisible();
        }

        [MappingHelperMethod]
        [MappingRegisterDependency("Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Config.RfgType", ItemProperty.Actual, ItemProperty.User)]
        protected bool IsOiltypeVisible()
        {
            var compressorTypeNo = Register.GetUserOrActual("Config.CprType");
            var rfgTypeNo = Register.GetUserOrActual("Config.RfgType");

            if (double.IsNaN(compressorTypeNo) || double.IsNaN(rfgTypeNo)) return false;

            // The oil type register is not read here, so only the compressor and refrigerant pair
            // decides the result.
            return _configurationsWithOilType.Any(cfg => cfg.Item1 == compressorTypeNo && cfg.Item2 == rfgTypeNo);
        }

        /// <summary>
        /// Returns <paramref name="inputTemperature"></paramref> if it lies below the "_INT_RefrigerantMaxTemperature" parameter
        /// or if that parameter is not available; otherwise NaN.
        /// </summary>
        [MappingParameterDependency("_INT_RefrigerantMaxTemperature", ItemProperty.Actual)]
        [MappingHelperMethod]
        protected double GetNonTranscriticalTemperature(double inputTemperature)
        {
            // NaN input returns NaN before the parameter is read.
            if (double.IsNaN(inputTemperature)) return double.NaN;

            var maxRefTemp = Parameter.GetActual("_INT_RefrigerantMaxTemperature");
            if (double.IsNaN(maxRefTemp))
            {
                return inputTemperature;
            }

            // Only a comparison result below zero keeps the value; a result of equal or greater
            // falls through to NaN. Example: with a limit of 31, an input of 25 is returned.
            if (inputTemperature.CompareWithLimitedPrecisionTo(maxRefTemp, 1) < 0)
            {
                return inputTemperature;
            }

            return double.NaN;

        }

        /// <summary>
        /// Shortcut helper method to program and test the mapping on P-Series (MCU), where the OLM is pre-programmed in megapulses.
        /// </summary>
        [MappingRegisterDependency("OilFault2.SensorType", ItemProperty.Default)]
        [MappingHelperMethod]
        protected bool IsCompressorOLMPossible()
        {
            // True only when the register's default value is exactly 5; user and actual values are
            // not consulted.
            return Register.GetDefault("OilFault2.SensorType") == 5;
        }

        #endregion Protected Methods
    }
}
