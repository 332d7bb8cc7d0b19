/*
 * Tracks which setup variants match the current values of their trigger registers. The constructor
 * groups variants by trigger group, collects the distinct registers named by any trigger item and
 * subscribes to their PropertyChanged. A UserValue or ActualValue change runs
 * EvaluateSetupVariant, which recomputes the actual-value ids, flags each trigger register's
 * UserValueCombinationValid, then recomputes the user-value ids, raising SetupVariantChanged
 * whenever either id set changes. PendingSetupVariantChanges compares those two sets, and Dispose
 * unsubscribes and clears everything.
 */
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Core.SetupVariants
{
    public class SetupVariantManager : ISetupVariantManager, IDisposable
    {
        #region Private Fileds
        /// <summary>
        /// Outer key is the variant's TriggerGroup; inner dictionaries keep the keys of the
        /// dictionary passed to the constructor.
        /// </summary>
        private readonly Dictionary<SetupVariantTriggerGroup, Dictionary<int, SetupVariant>> _Variants;
        private IEnumerable<Register> variantTriggerRegisters;
        /// <summary>
        /// Both id sets are replaced with new instances on change, never modified in place.
        /// </summary>
        private HashSet<int> _ActualValueSetupVariantIds = new HashSet<int>();
        private HashSet<int> _UserValueSetupVariantIds = new HashSet<int>();
        private bool disposedValue;
        #endregion
        #region Constructor
        public SetupVariantManager(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
        {
            if (variants == null) throw new ArgumentNullException(nameof(variants));
            _Registers = registers ?? throw new ArgumentNullException(nameof(registers));
            // Source keys are unique, so the inner ToDictionary calls cannot hit duplicate keys.
            _Variants = variants.GroupBy(p => p.Value.TriggerGroup).ToDictionary(p => p.Key, 
                p => p.ToDictionary(p => p.Key, p => p.Value));

            // Materialized with ToList so the registers subscribed here are the same instances
            // unsubscribed in Dispose.
            VariantTriggerRegisters = variants.Values.Select(p => p.TriggerItems.Select(p =>
            p.RegisterId)).SelectMany(p => p).Distinct().Select(p => _Registers.GetValue(p)).ToList();
            foreach (var register in VariantTriggerRegisters)
                register.PropertyChanged += Register_PropertyChanged;
        }
        #endregion

        #region Public Properties
        public Dictionary<SetupVariantTriggerGroup, Dictionary<int, SetupVariant>> Variants => _Variants;
        public IEnumerable<Register> VariantTriggerRegisters { get => variantTriggerRegisters; private set => variantTriggerRegisters = value; }
        #endregion

        #region Public Events
        public event EventHandler<SetupVariantEventArgs> SetupVariantChanged;
        #endregion

        #region Public Methods
        /// <summary>
        /// Every trigger group gets an entry, possibly an empty list. A variant qualifies when each
        /// given register it indexes (setupVariant[p] not null) reports IsApplicable; registers it
        /// does not index are ignored, so a variant indexing none of them qualifies.
        /// </summary>
        public IDictionary<SetupVariantTriggerGroup, IList<SetupVariant>> GetApplicableVariants(
            IEnumerable<Register> assumedApplicableRegisters, bool userValue)
        {
            var result = new Dictionary<SetupVariantTriggerGroup, IList<SetupVariant>>();
            foreach (var variantGroup in Variants)
            {
                var list = new List<SetupVariant>();
                // In user-value mode, a group stays empty unless at least one given register has a
                // user value.
                if (!userValue || assumedApplicableRegisters.Any(p => p.HasUserValue))
                    foreach (var setupVariant in variantGroup.Value.Values)
                        if (assumedApplicableRegisters.Where(p => setupVariant[p] != null).ToArray().All(p =>
                             setupVariant[p].IsApplicable(userValue, p => _Registers.GetValue(p))))
                        {
                            list.Add(setupVariant);
                        }
                result[variantGroup.Key] = list;

            }
            return result;
        }
        public PendingSetupVariantChange PendingSetupVariantChanges()
        {
            // Only user-value ids missing from the actual-value ids count. For example, user {3,5}
            // and actual {3} is pending because of 5, while user {3} and actual {3,5} gives None.
            if (_UserValueSetupVariantIds.Except(_ActualValueSetupVariantIds).Any())
            {
                if (VariantTriggerRegisters.Any(p => p.CommissioningRegister && p.IsUserValueNotActual))
                    return PendingSetupVariantChange.PendingCommissionChange;
                else
                    return PendingSetupVariantChange.PendingNonCommissionChange;
            }
            else
                return PendingSetupVariantChange.None;
        }
        /// <summary>
        /// Actual ids are evaluated first, so subscribers see an ActualValueChange event before any
        /// UserValueChange from the same pass.
        /// </summary>
        public (int[] toEval, int[] toUpdate) EvaluateSetupVariant()
        {
            EvaluateActualValueSetupVariantIds();
            EvaluateUserValueCombinationValidation();
            EvaluateUserValueSetupVariantIds();
            return (_ActualValueSetupVariantIds.ToArray(), _UserValueSetupVariantIds.ToArray());
        }
        public void RaiseSetupVariantChanged(SetupVariantChange change)
        {
            // No subscribers means nothing to raise.
            if (SetupVariantChanged == null) return;
            SetupVariantChanged(this, new SetupVariantEventArgs(_ActualValueSetupVariantIds, _UserValueSetupVariantIds, change));
        }
        /// <summary>
        /// For each group only the last applicable variant, in inner-dictionary order, is
        /// considered, and its id is kept only on an exact actual-value match, so each group yields
        /// at most one id.
        /// </summary>
        public IEnumerable<int> GetActualValueSetupVariantIds()
        {
            var applicableVariants = GetApplicableVariants(VariantTriggerRegisters, false)
                .ToList();
            return applicableVariants.Where(p => p.Value.Count() > 0).Where(p =>
                    p.Value.Last().IsExactActualValueMatch(p => _Registers.GetValue(p)))
                    .Select(p => p.Value.Last().SetupVariantId).ToList();
        }
        #endregion

        #region Private Methods
        private void EvaluateActualValueSetupVariantIds()
        {
            var setupVariantIds = GetActualValueSetupVariantIds();
            // SetEquals ignores order, so the event fires only when the set of ids actually
            // differs.
            if (!_ActualValueSetupVariantIds.SetEquals(setupVariantIds))
            {
                _ActualValueSetupVariantIds = new HashSet<int>(setupVariantIds);
                RaiseSetupVariantChanged(SetupVariantChange.ActualValueChange);
            }
        }
        private void EvaluateUserValueCombinationValidation()
        {
            // Resetting everything first lets a register recover once its group becomes valid
            // again.
            foreach (var register in VariantTriggerRegisters)
                register.UserValueCombinationValid = true;
            // A group is invalid when no variant is applicable with user values yet one of its
            // registers has a user value; all registers of such a group are then flagged. Example:
            // group over A and B, no applicable variant, A has a user value, so both A and B
            // become false. Distinct compares ids case-insensitively, so registers shared by
            // groups appear once.
            var invalidRegisters = GetApplicableVariants(VariantTriggerRegisters, true).Select(p =>
            new
            {
                Registers = p.Key.RegisterIds.Select(p => _Registers.TryGetValue(p, out var register) ? register : null).ToList(),
                IsCombinationValid = !p.Value.Any() ? p.Key.RegisterIds.Select(p => _Registers.TryGetValue(p, out var register) ? register : null).ToList()
                .All(p => !p.HasUserValue) : true
            }).Where(p => !p.IsCombinationValid).SelectMany(p => p.Registers).Distinct(
                new LambdaEqualityComparer<Register>((c, n) => string.Equals(c.Id, n.Id, StringComparison.OrdinalIgnoreCase))).ToArray();
            for (int i = 0; i < invalidRegisters.Length; i++)
                invalidRegisters[i].UserValueCombinationValid = false;
        }
        private void EvaluateUserValueSetupVariantIds()
        {
            var applicableVariants = GetApplicableVariants(VariantTriggerRegisters, true)
                .ToList();
            var setupVariantIds = applicableVariants.Where(p => p.Value.Count() > 0).Where(p =>
                    p.Value.Last().IsExactUserValueMatch(p => _Registers.GetValue(p)))
                    .Select(p => p.Value.Last().SetupVariantId).ToList();
            if (!_UserValueSetupVariantIds.SetEquals(setupVariantIds))
            {
                _UserValueSetupVariantIds = new HashSet<int>(setupVariantIds);
                RaiseSetupVariantChanged(SetupVariantChange.UserValueChange);
            }
        }
        /// <summary>
        /// The returned tuple is discarded; results reach callers through the fields and the
        /// SetupVariantChanged event.
        /// </summary>
        private void Register_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is Register register)) return;
            if (e.PropertyName == nameof(RegisterNumeric.UserValue) || e.PropertyName == nameof(RegisterNumeric.ActualValue))
            {
                var (actualValueSetupVariantIds, userValueSetupVariantIds) = EvaluateSetupVariant();
            }
        }
        /// <summary>
        /// Guarded by disposedValue so a second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Variants.Values.Iterate(p => p.Values.Iterate(p => p.Dispose()));
                    Variants.Clear();
                    foreach (var register in VariantTriggerRegisters)
                        register.PropertyChanged -= Register_PropertyChanged;
                    VariantTriggerRegisters = Enumerable.Empty<Register>();
                    // This is the same dictionary the caller passed in, so clearing it empties the
                    // caller's dictionary too.
                    _Registers.Clear();
                }

                disposedValue = true;
            }
        }
        /// <summary>
        /// Register lookup by string id, used to resolve trigger register ids and group register
        /// ids.
        /// </summary>
        private readonly IDictionary<string, Register> _Registers;
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
