/*
 * Builds a graph provider from a fixed list of thirteen curve definitions, each pairing a display
 * name, colour, axis position, line weight, unit type and legend setting with a transformer that
 * turns named input values into one plotted number. Create builds the transformers first, some
 * through CreateSimple with a single string-table key and some from a selector delegate plus a key
 * array. It then gathers them into graph models, builds a localizer from the project context, and
 * passes everything to OperationalBehaviorGraphProviderHelper.CreateWithAlarms. The selector
 * delegates are methods of the nested DelegateCache singleton, stored in its static fields on
 * first use and reused on later calls.
 */
using System;
using System.Collections.Generic;

namespace App.Attributes {
    /// <summary>
    /// Implements the provider-factory interface; the parameterless constructor does no work, so
    /// every dependency arrives through Create.
    /// </summary>
    internal class OperationalBehaviorGraphProviderFactory : Ixnemex.Best.Graphs.Factory.IOperationalBehaviorGraphProviderFactory {
        /// <summary>
        /// Assigned at the start of each Create call and read later in the same call to fetch
        /// resource managers; it holds the manager from the most recent call.
        /// </summary>
        private Ixnemex.Best.Common.Extension.IExtensionManager extensionManager;
        public OperationalBehaviorGraphProviderFactory() {
        }
        /// <summary>
        /// The projectContext must supply ProductConfig, ExtensionGuid and AlarmManager, and the
        /// extension manager must be non-null, because all of them are dereferenced below without
        /// checks. The sourceSelector is passed through unchanged to the provider helper.
        /// </summary>
        public Ixnemex.Best.Graphs.Provider.IGraphProvider Create(Ixnemex.Best.Common.Models.IProjectContext projectContext, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, Ixnemex.Best.Common.IConfigurationManager configManager, Ixnemex.Datalog.DataSource.ISourceSelector sourceSelector) {
            // Stored before the localizer is built, since that step reads this field rather than
            // the parameter.
            this.extensionManager = extensionManager;
            // Transformers made with CreateSimple take a single string-table key; the ones built
            // with the constructor instead get a selector delegate and the list of keys that
            // selector reads.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer laneZeroTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1109));
            // Lazy delegate caching: the first Create call finds the static field null, wraps the
            // DelegateCache method and stores it; later calls reuse the stored delegate instead of
            // allocating a new one.
            System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> leadingValueSelector = OperationalBehaviorGraphProviderFactory.DelegateCache.LeadingValueSelector;
            if (leadingValueSelector == null) {
                leadingValueSelector = new System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.SelectFirstOrFallback);
                OperationalBehaviorGraphProviderFactory.DelegateCache.LeadingValueSelector = leadingValueSelector;
            }
            // The two keys listed here are the same string-table entries SelectFirstOrFallback
            // reads (1134 then 1161), so the key list and the selector have to change together.
            string[] leadingValueKeys = StringArrayFactory.CreateArray(2);
            leadingValueKeys[0] = StringTable.DecodeString(1134);
            leadingValueKeys[1] = StringTable.DecodeString(1161);
            // This transformer drives the lane-3 model near the end of the list, which uses the
            // right axis and a hidden legend.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer laneThreeTransformer = new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer(leadingValueSelector, leadingValueKeys);
            // Same caching pattern, this time for SelectCategoryCode, whose key array below again
            // matches the entries it reads (1134 and 1186).
            System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> categoricalSelector = OperationalBehaviorGraphProviderFactory.DelegateCache.CategoricalSelector;
            if (categoricalSelector == null) {
                categoricalSelector = new System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.SelectCategoryCode);
                OperationalBehaviorGraphProviderFactory.DelegateCache.CategoricalSelector = categoricalSelector;
            }
            string[] categoricalKeys = StringArrayFactory.CreateArray(2);
            categoricalKeys[0] = StringTable.DecodeString(1134);
            categoricalKeys[1] = StringTable.DecodeString(1186);
            // Bound to the lane-4 model, which sits on the right axis with a hidden legend.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer laneFourTransformer = new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer(categoricalSelector, categoricalKeys);
            // These single-key transformers feed several curves: the lane 1 and lane 2 models, the
            // indicator model, and the first, second and third left-axis curves.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer laneOneTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1211));
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer indicatorTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1236));
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer laneTwoTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1261));
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer firstCurveTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1286));
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer secondCurveTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1311));
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer thirdCurveTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1336));
            // Cached selector for SelectValueTwo; its keys (1361, 1388) match what that method
            // reads.
            System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> zeroTwoSelector = OperationalBehaviorGraphProviderFactory.DelegateCache.ZeroTwoSelector;
            if (zeroTwoSelector == null) {
                zeroTwoSelector = new System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.SelectValueTwo);
                OperationalBehaviorGraphProviderFactory.DelegateCache.ZeroTwoSelector = zeroTwoSelector;
            }
            string[] zeroTwoKeys = StringArrayFactory.CreateArray(2);
            zeroTwoKeys[0] = StringTable.DecodeString(1361);
            zeroTwoKeys[1] = StringTable.DecodeString(1388);
            // Feeds the fourth left-axis curve, which uses a double line weight.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer fourthCurveTransformer = new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer(zeroTwoSelector, zeroTwoKeys);
            // Cached selector for SelectValueFour; it reads 1361 as SelectValueTwo does but falls
            // back to 1413.
            System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> zeroFourSelector = OperationalBehaviorGraphProviderFactory.DelegateCache.ZeroFourSelector;
            if (zeroFourSelector == null) {
                zeroFourSelector = new System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.SelectValueFour);
                OperationalBehaviorGraphProviderFactory.DelegateCache.ZeroFourSelector = zeroFourSelector;
            }
            string[] zeroFourKeys = StringArrayFactory.CreateArray(2);
            zeroFourKeys[0] = StringTable.DecodeString(1361);
            zeroFourKeys[1] = StringTable.DecodeString(1413);
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer fifthCurveTransformer = new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer(zeroFourSelector, zeroFourKeys);
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer sixthCurveTransformer = Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.DecodeString(1438));
            // Cached selector for ComputeCompositeScore, the only selector that reads four inputs.
            System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> compositeScoreSelector = OperationalBehaviorGraphProviderFactory.DelegateCache.CompositeScoreSelector;
            if (compositeScoreSelector == null) {
                compositeScoreSelector = new System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.ComputeCompositeScore);
                OperationalBehaviorGraphProviderFactory.DelegateCache.CompositeScoreSelector = compositeScoreSelector;
            }
            // Four keys listed in the order ComputeCompositeScore reads them: mode, first value,
            // second value and enabled flag.
            string[] compositeScoreKeys = StringArrayFactory.CreateArray(4);
            compositeScoreKeys[0] = StringTable.DecodeString(1134);
            compositeScoreKeys[1] = StringTable.DecodeString(1161);
            compositeScoreKeys[2] = StringTable.DecodeString(1186);
            compositeScoreKeys[3] = StringTable.DecodeString(1211);
            // Its output is always 0, 50 or 100, which fits the Percent unit given to the model
            // that uses it.
            Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer compositeScoreTransformer = new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModelTransformer(compositeScoreSelector, compositeScoreKeys);
            // Order in this list is the order the models reach the provider helper. Left-axis
            // curves use -1 in the integer slot. The right-axis Bool models carry 0 through 4,
            // matching their lane transformers. Models on the Off axis, the composite score and
            // the indicator, also use -1. The composite-score model's name entry (1504) is passed
            // again to CreateWithAlarms below.
            System.Collections.Generic.List<Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel> graphModels = new System.Collections.Generic.List<Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel>() {
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1463), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(112)), ((byte)(192))), true, firstCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Normal, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1504), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(0)), ((byte)(0))), true, compositeScoreTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Off, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Normal, -1, Ixnemex.Best.Common.GraphModels.UnitType.Percent, Ixnemex.Best.Common.GraphModels.LegendVisibility.Hidden),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1543), System.Windows.Media.Color.FromRgb(((byte)(255)), ((byte)(0)), ((byte)(0))), true, secondCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Normal, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1584), System.Windows.Media.Color.FromRgb(((byte)(112)), ((byte)(48)), ((byte)(160))), true, thirdCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1625), System.Windows.Media.Color.FromRgb(((byte)(255)), ((byte)(192)), ((byte)(0))), true, fourthCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1666), System.Windows.Media.Color.FromRgb(((byte)(248)), ((byte)(203)), ((byte)(173))), false, fifthCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1707), System.Windows.Media.Color.FromRgb(((byte)(147)), ((byte)(147)), ((byte)(147))), true, sixthCurveTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Left, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, -1, Ixnemex.Best.Common.GraphModels.UnitType.Default, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1748), System.Windows.Media.Color.FromRgb(((byte)(255)), ((byte)(0)), ((byte)(0))), true, indicatorTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Off, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, -1, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1789), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(0)), ((byte)(255))), false, laneZeroTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Right, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, 0, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1830), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(176)), ((byte)(80))), true, laneOneTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Right, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, 1, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1871), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(0)), ((byte)(0))), false, laneTwoTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Right, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, 2, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Visible),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1912), System.Windows.Media.Color.FromRgb(((byte)(191)), ((byte)(143)), ((byte)(0))), true, laneThreeTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Right, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, 3, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Hidden),
            new Ixnemex.Best.Common.GraphModels.OperationalBehaviorGraphModel(StringTable.DecodeString(1953), System.Windows.Media.Color.FromRgb(((byte)(0)), ((byte)(255)), ((byte)(0))), false, laneFourTransformer, Ixnemex.Best.Common.GraphModels.AxisPosition.Right, Ixnemex.Best.Common.GraphModels.GraphStyle.Normal, null, Ixnemex.Best.Common.GraphModels.GraphLineWeight.Double, 4, Ixnemex.Best.Common.GraphModels.UnitType.Bool, Ixnemex.Best.Common.GraphModels.LegendVisibility.Hidden),};
            // The localizer combines the product config's DataProvider localizer, reached through
            // AsLelocProductConfig, with the resource managers registered for this project's
            // extension GUID. A cast that fails or a null DataProvider would throw here.
            Ixnemex.Common.Localizer localizer = new Ixnemex.Common.Localizer(LelocProductConfigCast.AsLelocProductConfig(projectContext.ProductConfig).DataProvider.Localizer, this.extensionManager.GetResourceManagers(projectContext.ExtensionGuid));
            // The second argument is an empty string, and the alarm types come straight from the
            // project's alarm manager. Localize is passed as a two-string-to-string delegate so
            // the helper can translate text it shows.
            return Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, string.Empty, graphModels, projectContext.AlarmManager.AlarmTypes, StringTable.DecodeString(1504), new System.Func<string, string, string>(localizer.Localize));
        }
        /// <summary>
        /// Holds the selector logic and the lazily filled static delegate fields. The public static
        /// fields can be written from anywhere inside the factory, and Create is the code here that
        /// fills them.
        /// </summary>
        private sealed class DelegateCache {
            /// <summary>
            /// Each field starts out null and is set by the first Create call that needs it; after
            /// that the same delegate is shared across every call and factory instance.
            /// </summary>
            public static System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> LeadingValueSelector;
            public static System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> CategoricalSelector;
            public static System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> ZeroTwoSelector;
            public static System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> ZeroFourSelector;
            public static System.Func<System.Func<string, System.Nullable<double>>, System.Nullable<double>> CompositeScoreSelector;
            /// <summary>
            /// Single instance whose methods are the delegate targets; the methods use no instance
            /// state, so one shared instance is enough.
            /// </summary>
            public static readonly OperationalBehaviorGraphProviderFactory.DelegateCache Instance = new OperationalBehaviorGraphProviderFactory.DelegateCache();
            public DelegateCache() {
            }
            /// <summary>
            /// Each selector gets a value reader keyed by name and returns one nullable double for
            /// the curve; every read goes through this callback.
            /// </summary>
            internal System.Nullable<double> SelectFirstOrFallback(System.Func<string, System.Nullable<double>> readValue) {
                System.Nullable<double> value = readValue(StringTable.DecodeString(1134));
                // The check needs both a value and a value of exactly 0, so a missing reading does
                // not count as 0 and drops through to the fallback read.
                if (value.GetValueOrDefault() == 0d && value.HasValue) {
                    NullableDoubleHelper.ResetNullableDouble(ref value);
                    return value;
                }
                // Example: a first reading of 0 returns whatever ResetNullableDouble leaves in
                // value; a first reading of 3 or a missing one returns the reading for entry 1161
                // instead.
                return readValue(StringTable.DecodeString(1161));
            }
            /// <summary>
            /// Same shape as SelectFirstOrFallback but with three trigger values instead of one.
            /// </summary>
            internal System.Nullable<double> SelectCategoryCode(System.Func<string, System.Nullable<double>> readValue) {
                System.Nullable<double> category = readValue(StringTable.DecodeString(1134));
                // Only exact matches of 0, 1 or 2 trigger the reset; 2.5, 3 or a missing reading
                // drop through to the read of entry 1186.
                if ((category.GetValueOrDefault() == 0d && category.HasValue)
                    || (category.GetValueOrDefault() == 1d && category.HasValue)
                    || (category.GetValueOrDefault() == 2d && category.HasValue)) {
                    NullableDoubleHelper.ResetNullableDouble(ref category);
                    return category;
                }
                // Example: a first reading of 1 returns the reset value, while a first reading of
                // 5 returns whatever the reader yields for entry 1186, which may itself be
                // missing.
                return readValue(StringTable.DecodeString(1186));
            }
            /// <summary>
            /// Reads entry 1361; an exact 2 gives the reset value, and anything else, including a
            /// missing reading, returns the reading for entry 1388.
            /// </summary>
            internal System.Nullable<double> SelectValueTwo(System.Func<string, System.Nullable<double>> readValue) {
                System.Nullable<double> value = readValue(StringTable.DecodeString(1361));
                if (value.GetValueOrDefault() == 2d && value.HasValue) {
                    NullableDoubleHelper.ResetNullableDouble(ref value);
                    return value;
                }
                return readValue(StringTable.DecodeString(1388));
            }
            /// <summary>
            /// Same logic as SelectValueTwo with trigger value 4 and fallback entry 1413. Both
            /// selectors read the same first entry, so for one input at most one of them takes the
            /// reset path.
            /// </summary>
            internal System.Nullable<double> SelectValueFour(System.Func<string, System.Nullable<double>> readValue) {
                System.Nullable<double> value = readValue(StringTable.DecodeString(1361));
                if (value.GetValueOrDefault() == 4d && value.HasValue) {
                    NullableDoubleHelper.ResetNullableDouble(ref value);
                    return value;
                }
                return readValue(StringTable.DecodeString(1413));
            }
            /// <summary>
            /// Maps four readings to a score of 0, 50 or 100. A missing or non-positive enabled
            /// flag gives 0; otherwise the mode reading picks the rule used.
            /// </summary>
            internal System.Nullable<double> ComputeCompositeScore(System.Func<string, System.Nullable<double>> readValue) {
                // NaN is only a starting value: every branch below assigns score, so the method
                // never returns NaN or a missing value.
                double score = double.NaN;
                System.Nullable<double> mode = readValue(StringTable.DecodeString(1134));
                System.Nullable<double> firstValue = readValue(StringTable.DecodeString(1161));
                System.Nullable<double> secondValue = readValue(StringTable.DecodeString(1186));
                System.Nullable<double> enabled = readValue(StringTable.DecodeString(1211));
                // A missing enabled reading, or one of 0 or below, skips all the mode rules and
                // ends in the else branch with 0. NaN also fails the greater-than test.
                if (enabled.GetValueOrDefault() > 0d && enabled.HasValue) {
                    // Mode 0 gives 100 without looking at the other readings.
                    if (mode.GetValueOrDefault() == 0d && mode.HasValue) {
                        score = 100d;
                    } else {
                        // Mode 1: a first value below 100 gives 100, while 100 or more, or a
                        // missing first value, gives 0. Example: 99.5 gives 100 and 120 gives 0.
                        if (mode.GetValueOrDefault() == 1d && mode.HasValue) {
                            if (firstValue.GetValueOrDefault() < 100d && firstValue.HasValue) {
                                score = 100d;
                            } else {
                                score = 0d;
                            }
                        } else {
                            // Mode 2 works like mode 1 except that failing the test gives 50, not
                            // 0. Example: 150 gives 50.
                            if (mode.GetValueOrDefault() == 2d && mode.HasValue) {
                                if (firstValue.GetValueOrDefault() < 100d && firstValue.HasValue) {
                                    score = 100d;
                                } else {
                                    score = 50d;
                                }
                            } else {
                                // Any other mode, including a missing mode reading, scores on the
                                // sum of the two values.
                                System.Nullable<double> sum;
                                // The sum is only computed when both readings are present;
                                // otherwise sum takes whatever ResetNullableDouble leaves in a
                                // default nullable.
                                if (!(firstValue.HasValue && secondValue.HasValue)) {
                                    System.Nullable<double> missing = default(System.Nullable<double>);
                                    NullableDoubleHelper.ResetNullableDouble(ref missing);
                                    sum = missing;
                                } else {
                                    sum = new System.Nullable<double>(firstValue.GetValueOrDefault() + secondValue.GetValueOrDefault());
                                }
                                // Example: 40 + 70 = 110 gives 0; 30 + 20 = 50 gives 50; 0 + 0 =
                                // 0, or a negative sum, gives 100. A sum of exactly 100 is not
                                // above 100, so it scores 50.
                                if (sum.GetValueOrDefault() > 100d && sum.HasValue) {
                                    score = 0d;
                                } else {
                                    // A sum with no value fails both comparisons and ends at 100.
                                    if (sum.GetValueOrDefault() > 0d && sum.HasValue) {
                                        score = 50d;
                                    } else {
                                        score = 100d;
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Reached only when the enabled reading is missing or not positive.
                    score = 0d;
                }
                // Always wrapped as a present value, so the composite curve gets a number for
                // every point.
                return new System.Nullable<double>(score);
            }
        }
    }
}
