namespace Ixnemex.Best.Zalmefen
{
    internal static class ParameterNumericExtensions
    {
        /// <summary>
        /// A null Value becomes 0, and the cast truncates toward zero, so 3.9 gives 3 and -3.9
        /// gives -3.
        /// </summary>
        public static int ToInt(this Ixnemex.Core.Models.ParameterNumeric parameter)
        {
            double? d = parameter.Value;
            return (int)(d.HasValue ? d.Value : 0);
        }

        /// <summary>
        /// Same null-to-0 and truncation rule as ToInt.
        /// </summary>
        public static uint ToUInt(this Ixnemex.Core.Models.ParameterNumeric parameter)
        {
            double? d = parameter.Value;
            return (uint)(d.HasValue ? d.Value : 0);
        }
    }
}
