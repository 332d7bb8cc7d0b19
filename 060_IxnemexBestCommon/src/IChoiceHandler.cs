namespace Ixnemex.Best.Common;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

/// <summary>
/// TKey must implement IEquatable&lt;TKey&gt;, so choices can compare keys by value.
/// </summary>
[SuppressMessage("ReSharper", "ComplexConditionExpression")]
public interface IChoiceHandler<TItem, TKey> where TKey : IEquatable<TKey>
{
    IDictionary<string, Customer> CustomerDictionary { get; }

    bool UnlockCustomerProducts(Customer customer);

    SetupItem[] GetSetupItems(SetupItem setupItem);

    /// <summary>
    /// Hent kunder påført brugeren
    /// </summary>
    /// <param name="callback">Synkront callback, hvor der returneres en liste med kunder</param>
    void GetCustomers(Action<IEnumerable<Customer>, Exception> callback);

    /// <summary>
    /// Resolving the ultimate choice needs both the root choice and the setup item.
    /// </summary>
    Choice<TItem, TKey> GetUltimateChoice(Choice<TItem, TKey> rootChoice, SetupItem setupItem);
}
