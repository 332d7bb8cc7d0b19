/*
 * Wraps a LaBussSoftFeatures value fixed at construction and exposes one boolean per feature, each
 * answered by Enum.HasFlag against the stored value.
 */
using System;
namespace Ixnemex.Comm.LeProt
{
    public class SoftFeatures
    {
        /// <summary>
        /// Readonly, so one instance always describes the same feature set.
        /// </summary>
        private readonly LaBussSoftFeatures _softFeatures;

        public SoftFeatures(LaBussSoftFeatures features)
        {
            _softFeatures = features;
        }

        public bool SupportsAccessLevel
        {
            // HasFlag is true only when every bit of the given flag is set in the stored value.
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.AccessLevel); }
        }

        public bool SupportsBaudrateSwitching
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.BaudrateSwitch); }
        }

        public bool SupportsFullBuffer
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.FullBuffer); }
        }

        public bool SupportsStatics
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.Statics); }
        }

        public bool SupportsUpload2
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.Upload2); }
        }

        public bool SupportsFileUpload
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.FileUpload); }
        }

        public bool SupportsFileDownload
        {
            get { return _softFeatures.HasFlag(LaBussSoftFeatures.FileDownload); }
        }

        public override string ToString()
        {
            // Shows the enum's own text form of the stored value.
            return String.Format("SoftFeatures: {0}", _softFeatures);
        }
    }
}
