/*
 * String constants whose values equal their own names, so a type code held as text matches the
 * constant of the same spelling; they are read through the type name.
 */
namespace Ixnemex.Common.Communication
{
    public class DefTypeConstants
    {
        public const string TYP_UC = "TYP_UC";
        public const string TYP_SC = "TYP_SC";
        public const string TYP_US = "TYP_US";
        public const string TYP_SS = "TYP_SS";
        public const string TYP_UL = "TYP_UL";
        public const string TYP_SL = "TYP_SL";
        public const string TYP_F = "TYP_F";
        public const string TYP_D = "TYP_D";
        public const string TYP_BIN = "TYP_BIN";
        public const string TYP_SZ = "TYP_SZ";
        public const string TYP_NONE = "TYP_NONE";
    }


}
