namespace Ixnemex.Lanvozo
{
    /// <summary>
    /// The calculation functions the generated mapping code of this product may call (handed to
    /// CodeGenFactory next to System.Math). The product's mappings call none of their own.
    /// </summary>
    public static class Calc
    {
    }
}
