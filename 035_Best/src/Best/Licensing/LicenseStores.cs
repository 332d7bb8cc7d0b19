namespace Best.Licensing;

/// <summary>Where the installed license key is kept.</summary>
public interface ILicenseKeyStore
{
    /// <summary>
    /// Identifies this store, for example in logs.
    /// </summary>
    string Name { get; }
    string? Read();
    void Write(string key);
    /// <summary>
    /// Removes the key; Read then returns null.
    /// </summary>
    void Clear();
}

/// <summary>Where surrendered license keys are remembered.</summary>
public interface ILicenseSurrenderStore
{
    string Name { get; }
    /// <summary>
    /// The whole list is read and written at once; Write replaces it.
    /// </summary>
    IReadOnlyList<SurrenderedKey> Read();
    void Write(IReadOnlyList<SurrenderedKey> keys);
}

/// <summary>Identifies this machine for a product's license.</summary>
public interface IMachineIdProvider
{
    /// <summary>
    /// The id depends on the product code, so one machine yields a different id per product.
    /// </summary>
    string GetMachineId(string productCode);
}
