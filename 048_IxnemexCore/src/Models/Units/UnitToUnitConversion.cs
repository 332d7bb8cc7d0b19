using System;

namespace Ixnemex.Core.Models.Units
{
    /// <summary>
    /// Key of a direct conversion: from Left to Right.
    /// </summary>
    public readonly struct UnitToUnitConversionKey : IEquatable<UnitToUnitConversionKey>
    {
        public UnitToUnitConversionKey(ConvertibleUnit left, ConvertibleUnit right)
        {
            Left = left;
            Right = right;
        }

        public ConvertibleUnit Left { get; }

        public ConvertibleUnit Right { get; }

        public bool Equals(UnitToUnitConversionKey other) => Left == other.Left && Right == other.Right;

        public override bool Equals(object obj) => obj is UnitToUnitConversionKey other && Equals(other);

        public override int GetHashCode() => ((int)Left * 397) ^ (int)Right;
    }

    /// <summary>
    /// A conversion: the transform of the value and the change in decimals it brings.
    /// </summary>
    public readonly struct UnitToUnitConversionValue
    {
        public UnitToUnitConversionValue(Func<double, double> transform, int changeInSigDigits)
        {
            Transform = transform;
            ChangeInSigDigits = changeInSigDigits;
        }

        public Func<double, double> Transform { get; }

        public int ChangeInSigDigits { get; }
    }
}
