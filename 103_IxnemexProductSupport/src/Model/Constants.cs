/*
 * Shared string constants: icon ids for three compressor states and the application id that
 * GraphDataProcessor places in the mapping registry.
 */
using Ixnemex.Comm.Core.Data;

namespace Ixnemex.ProductSupport.Model
{
    public static class Constants
    {
        public const string CompressorStateStoppedIconId = "compressor-stopped";

        public const string CompressorStateRunningIconId = "compressor-running";

        public const string CompressorStateFaultIconId = "compressor-fault";

        public const string BestApplicationId = "BEST";
    }
}
