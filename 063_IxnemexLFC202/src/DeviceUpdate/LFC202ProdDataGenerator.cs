/*
 * Declines production data generation for the LFC202. GenerateXmlFiles ignores all its arguments,
 * reports one error through the progress handler and returns an empty file list.
 */
namespace Ixnemex.LFC202.DeviceUpdate
{
    using System;

    using Ixnemex.Core.Models;

    using Ixnemex.LFC.DeviceUpdate;

    public class LFC202ProdDataGenerator : LFCProdDataGenerator
    {
        public LFC202ProdDataGenerator(string outputFolder, IProgress<ProgressInfo> progressHandler, LFCSystemInfo systemInfo)
            : base(outputFolder, progressHandler, systemInfo)
        {
        }

        public override string[] GenerateXmlFiles(
            string firmwareDirectoryPath,
            string compressorName,
            string compressorSerialNumber,
            int motorId,
            string lfcTypeName,
            string lfcPartNumber,
            string lfcSerialNumber,
	        string envelopeName,
	        bool envelopePackageWanted,
            ushort refrigerantId,
            byte oldRefrigerantId)
        {
            // The exception is thrown and caught right here only so that its message reaches the
            // progress handler as an Error entry. Nothing propagates to the caller.
            try
            {
                throw new Exception(@"There is no prod data generation for LFC202.");
            }
            catch (Exception ex)
            {
                // When no progress handler was given, the null-conditional call skips the report
                // and the error goes unseen.
                this.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }

            // Returns an empty array rather than null, so callers can iterate the result without a
            // null check.
            return new string[0];
        }
    }
}
