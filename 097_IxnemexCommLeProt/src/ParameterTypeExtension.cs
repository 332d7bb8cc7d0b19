/*
 * Sorts each ParameterType into numeric (the integer and floating-point types, including the
 * obsolete short variants) or non-numeric (none, group, binary and the string types).
 */
using System;
namespace Ixnemex.Comm.LeProt
{
    public static class ParameterTypeExtension
    {
        public static bool IsNumber(this ParameterType type)
        {
            switch (type)
            {
                case ParameterType.UChar:
                case ParameterType.Char:
                case ParameterType.UShort:
                case ParameterType.Short:
                case ParameterType.ObsoleteUShort:
                case ParameterType.ObsoleteShort:
                case ParameterType.UInt:
                case ParameterType.Int:
                case ParameterType.Float32:
                case ParameterType.Float64:
                case ParameterType.ULong64:
                case ParameterType.Long64:
                    return true;
                case ParameterType.None:
                case ParameterType.ObsoleteStr16:
                case ParameterType.Group:
                case ParameterType.Binary:
                case ParameterType.String:
                    return false;
            }

            // Reached only for a ParameterType value missing from both lists, so a newly added
            // type must be placed in one of the two groups.
            throw new InvalidOperationException("Datatype not known to this method");
        }
    }
}
