/*
 * Allocates an export feature interface array of the given length; all slots start null, and a
 * negative length throws.
 */
namespace EmbeddedText
{
    internal sealed class ArrayFactory
    {
        internal static Ixnemex.Best.Common.Datalog.IDataLogItemExportFeature[] CreateExportFeatureArray(int length)
        {
            return new Ixnemex.Best.Common.Datalog.IDataLogItemExportFeature[length];
        }
    }
}
