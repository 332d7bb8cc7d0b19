/*
 * Pairs a string physical unit ID with a name.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using Dapper;

    public class PhysicalUnitsViewRow
    {
        public PhysicalUnitsViewRow()
        {
        }

        public string PhysicalUnitID { get; set; }
        public string Name { get; set; }
    }
}
