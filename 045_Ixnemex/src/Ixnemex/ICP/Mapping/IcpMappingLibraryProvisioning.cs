/*
 * Supplies a mapping library factory and fills an IcpMappingLibrary's configuration lists from
 * lists of strings. Subclasses implement GetMappingLibraryFactory. The protected static helpers
 * expand every combination of compressor, refrigerant and oil strings into entries through the
 * library's Add methods. In the economizer and oil pump helpers, a string containing '*' becomes a
 * null wildcard, and every other string goes through Convert.ToInt32, so a non-numeric string
 * throws. The oil type helper instead drops any combination with a wildcard or a zero oil id, and
 * keeps only the compressor and refrigerant numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Leloc.DataProvider;
// using Ixnemex.Leloc.DataProvider.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ICP.Mapping
{
    public abstract class IcpMappingLibraryProvisioning : IMappingLibraryProvisioning
    {
        #region Protected Fields

        /// <summary>
        /// Assigned only in the constructor, without a null check, and exposed to subclasses.
        /// </summary>
        protected readonly IContextRegistry _contextRegistry;

        #endregion Protected Fields

        #region Public Constructors

        public IcpMappingLibraryProvisioning(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Both properties are fixed by their initializers and have no setters.
        /// </summary>
        public bool AutomapDirect { get; } = true;

        public string[] AutomapDirectParameterPrefixes { get; } = new[] { "OP_", "" };

        #endregion Public Properties

        #region Public Methods

        public abstract RuntimeMappingLibraryFactory GetMappingLibraryFactory();

        #endregion Public Methods

        #region Protected Methods

        protected static void AddConfigurationsWithEconomizerForSetupVariant(IcpMappingLibrary icpMappingLib, LelocDataProvider.LelocSetupVariant setupVariant, IEnumerable<string> compressorTypeNoStrings, IEnumerable<string> refrigerantTypeNoStrings, IEnumerable<string> oilTypeIdStrings)
        {
            // Only setup variants that reference a bundle tagged Tordalio get economizer entries,
            // and other variants are skipped silently.
            if (!setupVariant.BundleReferences.SelectMany(k => k.Value).Any(b => b.Tag == Common.Mapping.Shared.Tag.Tordalio)) return;

            // The bundle gate runs before this check, so BundleReferences is enumerated even when
            // a list is null; a null list then adds nothing.
            if (compressorTypeNoStrings == null || refrigerantTypeNoStrings == null || oilTypeIdStrings == null) return;

            foreach (var compressorTypeStr in compressorTypeNoStrings)
            {
                foreach (var refrigerantTypeStr in refrigerantTypeNoStrings)
                {
                    foreach (var oilTypeId in oilTypeIdStrings)
                    {
                        // Any '*' anywhere in the string makes that item a wildcard; otherwise
                        // Convert.ToInt32 parses it. Example: compressors "12" and "*",
                        // refrigerant "3" and oil "*" add (12, 3, null) and (null, 3, null).
                        int? compressorTypeInt = compressorTypeStr.Contains('*') ? (int?)null : Convert.ToInt32(compressorTypeStr);
                        int? refrigerantTypeInt = refrigerantTypeStr.Contains('*') ? (int?)null : Convert.ToInt32(refrigerantTypeStr);
                        int? oilTypeInt = oilTypeId.Contains('*') ? (int?)null : Convert.ToInt32(oilTypeId);
                        icpMappingLib.AddConfigurationWithEconomizer(compressorTypeInt, refrigerantTypeInt, oilTypeInt);

                    }
                }
            }
        }

        protected static void AddConfigurationsWithOilPumpForSetupVariant(IcpMappingLibrary icpMappingLib, LelocDataProvider.LelocSetupVariant setupVariant, IEnumerable<string> compressorTypeNoStrings, IEnumerable<string> refrigerantTypeNoStrings, IEnumerable<string> oilTypeIdStrings)
        {
            // Uses the same Tordalio bundle gate as the economizer method.
            if (!setupVariant.BundleReferences.SelectMany(k => k.Value).Any(b => b.Tag == Common.Mapping.Shared.Tag.Tordalio)) return;

            // Same null rule as the economizer method, written as a wrapping condition instead of
            // an early return.
            if (compressorTypeNoStrings != null && refrigerantTypeNoStrings != null && oilTypeIdStrings != null)
            {
                foreach (var compressorTypeStr in compressorTypeNoStrings)
                {
                    foreach (var refrigerantTypeStr in refrigerantTypeNoStrings)
                    {
                        foreach (var oilTypeId in oilTypeIdStrings)
                        {
                            int? compressorTypeInt = compressorTypeStr.Contains('*') ? (int?)null : Convert.ToInt32(compressorTypeStr);
                            int? refrigerantTypeInt = refrigerantTypeStr.Contains('*') ? (int?)null : Convert.ToInt32(refrigerantTypeStr);
                            int? oilTypeInt = oilTypeId.Contains('*') ? (int?)null : Convert.ToInt32(oilTypeId);

                            icpMappingLib.AddConfigurationWithOilPump(compressorTypeInt, refrigerantTypeInt, oilTypeInt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other two helpers, this one has no Tordalio bundle gate and takes no setup
        /// variant.
        /// </summary>
        protected static void AddConfigurationsWithOilTypeForSetupVariant(IcpMappingLibrary icpMappingLib, IEnumerable<string> compressorTypeNoStrings, IEnumerable<string> refrigerantTypeNoStrings, IEnumerable<string> oilTypeIdStrings)
        {
            if (compressorTypeNoStrings == null) return;

            if (refrigerantTypeNoStrings != null && oilTypeIdStrings != null)
            {
                foreach (var compressorTypeStr in compressorTypeNoStrings)
                {
                    foreach (var refrigerantTypeStr in refrigerantTypeNoStrings)
                    {
                        foreach (var oilTypeId in oilTypeIdStrings)
                        {
                            // Wildcards are skipped here rather than stored as null, because the
                            // oil type list holds only exact pairs.
                            if (compressorTypeStr.Contains("*")) continue;

                            if (refrigerantTypeStr.Contains("*")) continue;

                            if (oilTypeId.Contains("*")) continue;

                            // This skips only an oil id whose value is zero, so "10" is kept.
                            if (int.TryParse(oilTypeId, out var oilTypeValue) && oilTypeValue == 0) continue;

                            // This line runs once per qualifying oil id, and the oil id itself is
                            // never stored. Example: oils "0", "5" and "7" add the same compressor
                            // and refrigerant pair twice, and a pair with no qualifying oil id
                            // adds nothing. A non-numeric oil id fails TryParse, so it is not
                            // skipped and still counts.
                            int compressorTypeInt = Convert.ToInt32(compressorTypeStr);
                            int refrigerantTypeInt = Convert.ToInt32(refrigerantTypeStr);

                            icpMappingLib.AddConfigurationWithOilType(compressorTypeInt, refrigerantTypeInt);
                        }
                    }
                }
            }
        }

        #endregion Protected Methods
    }
}
