using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;

namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Keeps the setup variants of a product, grouped by the registers that trigger them, and
    /// evaluates which variants apply when a trigger register changes.
    /// </summary>
    public interface ISetupVariantManager
    {
        Dictionary<SetupVariantTriggerGroup, Dictionary<int, SetupVariant>> Variants { get; }

        IEnumerable<Register> VariantTriggerRegisters { get; }

        event EventHandler<SetupVariantEventArgs> SetupVariantChanged;

        IEnumerable<int> GetActualValueSetupVariantIds();

        (int[] toEval, int[] toUpdate) EvaluateSetupVariant();

        PendingSetupVariantChange PendingSetupVariantChanges();
    }

    /// <summary>
    /// Tells which feature generations a device has, from the device, product, serial number and
    /// firmware that a trigger input resolver reads.
    /// </summary>
    public interface ISetupVariantGenerationService
    {
        SetupVariantGenerations Generations { get; }

        IEnumerable<(string Device, int Value)> Evaluate(ITriggerInputResolver resolver);

        IEnumerable<(string Device, IEnumerable<int> Values)> EvaluateDeep(ITriggerInputResolver resolver);
    }
}
