/*
 * Plain row types for database query results: enum values with text and a write user level, setups
 * tied to a device family, and client views listing parameter groups and parameters.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    public class EnumViewRow
    {
        public int EnumTypeID { get; set; }
        public float NumericValue { get; set; }
        public string Text { get; set; }
        public int UserLevelWrite { get; set; }
    }
    public class SetupsRow
    {
        public int SetupID { get; set; }
        public int DeviceFamilyID { get; set; }
    }
    public class ClientViewsParametersViewRow
    {
        public int ClientViewID { get; set; }
        public string ClientViewName { get; set; }
        public string ParameterGroupID { get; set; }
        public string GroupName { get; set; }
        public string ParameterID { get; set; }
    }
}
