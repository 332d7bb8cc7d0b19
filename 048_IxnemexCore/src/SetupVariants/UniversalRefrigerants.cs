/*
 * Replaces the refrigerant choices of numeric parameters with every refrigerant in
 * RefrigerantStore, and wraps a setup variant manager so that, while all refrigerants are allowed,
 * variant defaults for the refrigerant register are dropped. UpdateRefrigerantEnumTypes carries
 * each entry's name, write level and generation over from the original enum, matching legacy
 * values to store ids. SetupVariantManagerAllowAllRefrigerants forwards to an inner manager. It
 * runs EvaluateSetupVariant again when a trigger register's ActualValue or UserValue changes, when
 * the refrigerant register changes, or when the allow flag flips. Setting EnvelopeEnableRegister
 * builds the copied variants that Variants returns while the flag is on; until then Variants falls
 * back to the inner manager's set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.Immutable;

using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using static Ixnemex.Core.Models.EnumType;
using Ixnemex.Common.Functional;
using static Ixnemex.Common.Extensions.Extensions;

namespace Ixnemex.Core.SetupVariants
{
    public static class UniversalRefrigerants
    {    
        // Should match UI Settings.cs Id
        public const string AllowAll = "AllowAllRefrigerants";

        /// <summary>
        /// Rebuilds the enum of each parameter in rfgParams as its existing value-0 entry, if any,
        /// followed by one entry per RefrigerantStore refrigerant.
        /// </summary>
        public static void UpdateRefrigerantEnumTypes(IEnumerable<ParameterNumeric> rfgParams, EnumType originalRefrigerantEnum, IImmutableDictionary<uint, RefrigerantInfo> legacyIdToRfgInfo, bool allowAllRefrigerant)
        {
            // Keys are store refrigerant ids: a legacy value found in legacyIdToRfgInfo maps to
            // that info's Id, otherwise the raw value is kept. For example, legacy 5 mapped to
            // info Id 42 gives key 42, while an unmapped 9 stays 9. ToDictionary throws if two
            // entries end up on the same key.
            var nameAndValueSeq = originalRefrigerantEnum.ValueNames.ToDictionary(e => legacyIdToRfgInfo.GetValueOrDefault((uint)e.Value)?.Id ?? (uint)e.Value, e => (e.UserLevelWrite, e.FromGeneration, e.Name));
            // Write level for refrigerants absent from the original enum: 20 when all are allowed,
            // otherwise 200.
            int acl = allowAllRefrigerant ? 20 : 200;

            // These three lookups give null, 0 and null for ids the original enum has no entry
            // for, so the query below can fall back to store data.
            Func<uint, int?> UserLevelWriteFunc = (nameIdx) =>
            {
                if (nameAndValueSeq.ContainsKey(nameIdx))
                {
                    return nameAndValueSeq[nameIdx].ToTuple().Item1;
                }
                else
                {
                    return default(int?);
                }
            };
            Func<uint, int> FromGenerationFunc = (nameIdx) =>
            {
                if (nameAndValueSeq.ContainsKey(nameIdx))
                {
                    return nameAndValueSeq[nameIdx].ToTuple().Item2;
                }
                else
                {
                    return 0;
                }
            };

            Func<uint, string> getName = (nameIdx) =>
            {
                if (nameAndValueSeq.ContainsKey(nameIdx))
                {
                    return nameAndValueSeq[nameIdx].ToTuple().Item3;
                }
                else
                {
                    return default(string);
                }
            };

            // The query is deferred, so the store list is read each time the sequence is
            // enumerated, not here. A store refrigerant with id 42 from the example above gets the
            // original name, write level and generation. One with id 7 that the original enum
            // lacks gets its store name, acl and generation 0.
            var allRfgs = RefrigerantStore.List
                .Select
                (i =>
                    new EnumValueNamePair(i.Id, getName(i.Id) ?? i.Name, UserLevelWriteFunc(i.Id) ?? acl, FromGenerationFunc(i.Id))
                );

            rfgParams.Iterate
            (
                x =>
                {
                    // FirstOrDefault yields null when the parameter has no value-0 entry, and the
                    // Where drops that null so only store refrigerants remain.
                    var NoneRfg = new EnumValueNamePair[] { x.Enum.ValueNames.FirstOrDefault(e => e.Value == 0) }
                                    .Where(e => e != null);

                    x.SetEnum(NoneRfg.Concat(allRfgs), true);
                    x.AllowValueOutOfRange = true;
                }
            );
        }

        /// <summary>
        /// Wraps an ISetupVariantManager. While AllowAllRefrigerants is on, it serves variants
        /// without refrigerant-register defaults and can mark invalid trigger combinations valid
        /// when no refrigerant is chosen.
        /// </summary>
        public sealed class SetupVariantManagerAllowAllRefrigerants : ISetupVariantManager, IDisposable
        {
            readonly ISetupVariantManager innerManager;

            /// <summary>
            /// Copy of the inner manager's variants with refrigerant-register setups cleared; it
            /// stays null until EnvelopeEnableRegister is first set to a different value.
            /// </summary>
            IDictionary<SetupVariantTriggerGroup, IDictionary<int, SetupVariant>> SetupVariantControllers;

            RegisterNumeric refrigerantRegister;
            /// <summary>
            /// Holds the register that ClearRefrigerantDefault, EvaluateSetupVariant and
            /// RefrigerantRegister_PropertyChanged treat as the refrigerant register.
            /// </summary>
            public RegisterNumeric EnvelopeEnableRegister
            {
                get => refrigerantRegister;
                set
                {
                    // Only a different value does any work. The handler moves from the old
                    // register to the new one. The variant copy is rebuilt from
                    // innerManager.Variants, with every bundle reference flattened and passed
                    // through ClearRefrigerantDefault. Then the variants are evaluated again.
                    if (refrigerantRegister != value)
                    {
                        if (refrigerantRegister != null)
                        {
                            refrigerantRegister.PropertyChanged -= RefrigerantRegister_PropertyChanged;
                        }

                        refrigerantRegister = value;

                        if (refrigerantRegister != null)
                        {
                            refrigerantRegister.PropertyChanged += RefrigerantRegister_PropertyChanged;
                        }

                        // Eval setup var
                        SetupVariantControllers = innerManager.Variants.ToDictionary
                        (
                            e => e.Key,
                            e => (IDictionary<int, SetupVariant>)e.Value.ToDictionary
                            (
                                f => f.Key,
                                f => new SetupVariant
                                (
                                    f.Value.SetupVariantId,
                                    f.Value.TriggerItems,
                                    f.Value.BundleReferences.Values
                                                            .SelectMany(g => g)
                                                            .Select(ClearRefrigerantDefault)
                                )
                            )
                        );
                        (int[], int[]) toEval = EvaluateSetupVariant();
                    }
                }
            }

            /// <summary>
            /// Reentrancy guard for EvaluateSetupVariant: a call that arrives while an evaluation
            /// is running returns empty arrays instead of recursing.
            /// </summary>
            bool isEvaluating = false;
            private bool IsEvaluating
            {
                get => isEvaluating;
                set => isEvaluating = value;
            }

            bool allowAllRefrigerants = false;
            public bool AllowAllRefrigerants
            {
                get => allowAllRefrigerants;
                set
                {
                    if (allowAllRefrigerants != value)
                    {
                        // Flipping the flag changes which variant set Variants returns and whether
                        // the extra checks in EvaluateSetupVariant apply, so evaluation runs again
                        // at once.
                        allowAllRefrigerants = value;
                        (int[], int[]) toEval = EvaluateSetupVariant();
                    }
                }
            }

            public Dictionary<SetupVariantTriggerGroup, Dictionary<int, SetupVariant>> Variants
            {
                get
                {
                    // Builds new outer and inner dictionaries on every read, so callers can change
                    // them without touching SetupVariantControllers, though the SetupVariant
                    // objects are shared. With the flag on but no copy built yet, the inner set is
                    // returned.
                    return AllowAllRefrigerants ? SetupVariantControllers?.ToDictionary(e => e.Key, e => e.Value.ToDictionary(f => f.Key, f => f.Value)) ?? innerManager.Variants
                                                : innerManager.Variants;
                }
            }

            public IEnumerable<Register> VariantTriggerRegisters => innerManager.VariantTriggerRegisters;

            /// <summary>
            /// Builds a SetupVariantManager over the same variants and registers and wraps it.
            /// </summary>
            public SetupVariantManagerAllowAllRefrigerants(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
                : this(variants, new SetupVariantManager(variants, registers)) { }

            public SetupVariantManagerAllowAllRefrigerants(IDictionary<int, SetupVariant> variants,
                                                  ISetupVariantManager innerManager)
            {
                this.innerManager = innerManager;

                // Dispose unsubscribes by enumerating VariantTriggerRegisters again, so a register
                // that is no longer in that list by then keeps its handler.
                foreach (var reg in VariantTriggerRegisters)
                {
                    reg.PropertyChanged += HandleRegChanged;
                }
            }

            bool disposed = false;
            /// <summary>
            /// The disposed flag makes repeated calls do nothing; handlers are removed only when
            /// disposing is true, which is how Dispose() calls it.
            /// </summary>
            private void Dispose(bool disposing)
            {
                if (!disposed)
                {
                    if (disposing)
                    {
                        foreach (var reg in VariantTriggerRegisters)
                        {
                            reg.PropertyChanged -= HandleRegChanged;
                        }
                    }

                    disposed = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            public event EventHandler<SetupVariantEventArgs> SetupVariantChanged;

            /// <summary>
            /// Returns the bundle unchanged unless one of its register setups targets the
            /// refrigerant register. Otherwise it builds a new bundle with the same id and
            /// generation, in which that setup is replaced by a RegisterSetup for the same register
            /// built with false and null for every other argument.
            /// </summary>
            private SetupVariantBundleRef ClearRefrigerantDefault(SetupVariantBundleRef bundle)
            {
                if (!bundle.RegisterSetups.Any(e => e.RegisterId == refrigerantRegister?.Id))
                {
                    return bundle;
                }

                return new SetupVariantBundleRef
                (
                    bundle.Id,
                    bundle.Generation,
                    bundle.RegisterSetups.Select(e => e.RegisterId == refrigerantRegister?.Id
                                                        ? new RegisterSetup(refrigerantRegister.Id, false, null, false, null, false, null)
                                                        : e),
                    null
                );
            }

            /// <summary>
            /// Reacts to any property of the refrigerant register, but only while all refrigerants
            /// are allowed.
            /// </summary>
            private void RefrigerantRegister_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (AllowAllRefrigerants)
                {
                    (int[], int[]) toEval = EvaluateSetupVariant();
                }
            }

            /// <summary>
            /// Ignores senders that are not a Register and any property other than ActualValue or
            /// UserValue.
            /// </summary>
            private void HandleRegChanged(object sender, PropertyChangedEventArgs e)
            {
                if (!(sender is Register))
                {
                    return;
                }

                if (e.PropertyName == nameof(RegisterNumeric.ActualValue) || e.PropertyName == nameof(RegisterNumeric.UserValue))
                {
                    (int[], int[]) toEval = EvaluateSetupVariant();
                }
            }

            public IEnumerable<int> GetActualValueSetupVariantIds()
            {
                return innerManager.GetActualValueSetupVariantIds();
            }

            /// <summary>
            /// Runs the inner evaluation and, while all refrigerants are allowed, may mark the
            /// trigger combination valid. It then raises SetupVariantChanged twice,
            /// ActualValueChange first and UserValueChange second, with the same arrays, and
            /// returns them.
            /// </summary>
            public (int[] toEval, int[] toUpdate) EvaluateSetupVariant()
            {
                if(IsEvaluating)
                {
                    return (new int[0], new int[0]);
                }

                try
                {
                    IsEvaluating = true;

                    var (toEval, toUpdate) = innerManager.EvaluateSetupVariant();

                    if (AllowAllRefrigerants)
                    {
                        if (VariantTriggerRegisters.Any(e => !e.UserValueCombinationValid))
                        {
                            var refrigerant = refrigerantRegister;
                            // UserValue is preferred, and ActualValue is used when it is null. A
                            // null register leaves val null, which does not equal 0.0, so nothing
                            // is marked valid.
                            var val = refrigerant?.UserValue ?? refrigerant?.ActualValue;
                            if (val == 0.0)
                            {
                                // Collects the register setups of the variants listed in toUpdate.
                                // The Join pairs each variant key with toUpdate entries, using
                                // LambdaHelpers.Id<int>() as the key selector for toUpdate.
                                // Variants here is the cleared copy when one exists.
                                var refrigerantSetups = Variants.Values
                                                                .SelectMany(e => e)
                                                                .Join
                                                                (
                                                                    toUpdate,
                                                                    e => e.Key,
                                                                    LambdaHelpers.Id<int>(),
                                                                    (e, _) => e.Value
                                                                )
                                                                .SelectMany(e => e.BundleReferences.Values
                                                                                                    .SelectMany(g => g))
                                                                .SelectMany(e => e.RegisterSetups);

                                // Example: trigger A is invalid, the refrigerant UserValue is 0,
                                // and the updated variants only set other registers, so every
                                // trigger register becomes valid. If one setup has a default of 3
                                // for the refrigerant register, nothing changes.
                                if (!refrigerantSetups.Any(e => e.TryGetDefault(out var r1) && r1.HasValue && e.RegisterId == refrigerantRegister.Id))
                                {
                                    VariantTriggerRegisters.Iterate(e => e.UserValueCombinationValid = true);
                                }
                            }
                        }
                    }

                    SetupVariantChanged?.Invoke(this, new SetupVariantEventArgs(toEval, toUpdate, SetupVariantChange.ActualValueChange));
                    SetupVariantChanged?.Invoke(this, new SetupVariantEventArgs(toEval, toUpdate, SetupVariantChange.UserValueChange));

                    return (toEval, toUpdate);
                }
                finally
                {
                    // Reset in finally so that an exception from the inner manager or an event
                    // handler does not leave every later evaluation returning empty arrays.
                    IsEvaluating = false;
                }
            }

            /// <summary>
            /// Keeps the inner manager's answer unless it is None while all refrigerants are
            /// allowed. In that case it checks the trigger registers directly: None if none reports
            /// IsUserValueNotActual, otherwise PendingCommissionChange if any trigger register is a
            /// commissioning register, even one with nothing pending, else
            /// PendingNonCommissionChange. Example: only B is pending and only A is commissioning,
            /// which gives PendingCommissionChange.
            /// </summary>
            public PendingSetupVariantChange PendingSetupVariantChanges()
            {
                var normal = innerManager.PendingSetupVariantChanges();

                if (normal == PendingSetupVariantChange.None)
                {
                    if (AllowAllRefrigerants)
                    {
                        if (!VariantTriggerRegisters.Any(e => e.IsUserValueNotActual))
                        {
                            return PendingSetupVariantChange.None;
                        }
                        else if (!VariantTriggerRegisters.Any(e => e.CommissioningRegister))
                        {
                            return PendingSetupVariantChange.PendingNonCommissionChange;
                        }
                        else
                        {
                            return PendingSetupVariantChange.PendingCommissionChange;
                        }
                    }
                }

                return normal;
            }
        }
    }
}
