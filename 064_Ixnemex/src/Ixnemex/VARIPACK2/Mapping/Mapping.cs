using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// The mapping library base the plug-in's runtime mapping library is generated on (the VariPack 2 helper methods
    /// of <see cref="VARIPACK2_MappingLibrary"/>), with the names of the drive identity values the transfer clears:
    /// the drive's firmware versions as read at connect.
    /// </summary>
    public class Mapping : VARIPACK2_MappingLibrary
    {
        public const string NAME_PTR_RT_DEVFWBLDNUMBER = "_USER.DriveInfo.IOFirmware";
        public const string NAME_PTR_RT_DEVFWBLDDATE = "_USER.DriveInfo.PowerFirmware";
        public const string NAME_PTR_RT_DEVPLATFORM = "_USER.DriveInfo.DisplayFirmware";

        public Mapping(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
    }
}
