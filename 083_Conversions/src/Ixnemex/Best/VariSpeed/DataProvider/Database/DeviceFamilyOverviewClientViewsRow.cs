/*
 * Links a device family to a client view ID at an overview position that is named by a string ID.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using Dapper;

    public class DeviceFamilyOverviewClientViewsRow
    {
        public DeviceFamilyOverviewClientViewsRow()
        {
        }

        public int DeviceFamilyID { get; set; }
        public string OverviewClientViewPositionID { get; set; }
        public int ClientViewID { get; set; }
    }
}
