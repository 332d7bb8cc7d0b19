using System;

namespace Ixnemex.Best.CM_RC_02
{
    /// <summary>
    /// Keys of the project properties this product registers.
    /// </summary>
    internal static class ProjectPropertyTypes
    {
        /// <summary>
        /// Whether all refrigerants may be chosen (the flexible refrigerant module); the key the other
        /// compressor controllers use for the same switch.
        /// </summary>
        public const string FlexibleRefrigerantEnablable = "AllowAllRefrigerants";
    }

    internal static class DateTimeExtensions
    {
        /// <summary>
        /// The local time with its offset, as the product's file names take it.
        /// </summary>
        public static DateTimeOffset ToDorreviaDateTimeOffset(this DateTime dateTime) => new DateTimeOffset(dateTime);
    }
}
