using Ixnemex.Best.Common;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// Names of the parts a project file (.btl) is packed from, as the project manager reads them back.
    /// </summary>
    internal static class ProductResources
    {
        internal const string ProjectInfoPartFilename = ProjectManager.ProjectInfoFileName;
        internal const string ProjectExtensionPartFilename = ProjectManager.ProjectPropertyRegistryFilename;
        /// <summary>Package folder of the live log and the data logs.</summary>
        internal const string AddPartTypeLiveLog = ProjectContext.DatalogsDirectoryName;
        /// <summary>Package folder of the device update data.</summary>
        internal const string AddPartTypeDeviceUpdateDatafolder = ProjectContext.DeviceUpdateDirectoryName;
        /// <summary>{0}: project name, {1}: time stamp.</summary>
        internal const string TemporaryLivelogFilemaskString = "{0} Livelog {1}" + DataLog.FileFilters.ComData;
        internal const string ProductFileExtension = Constants.DataLog.Extension;
        internal const string ZipFileExtensionSearchString = "*.zip";
    }
}
