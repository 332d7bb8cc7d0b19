/*
 * Holds one name and value pair, both kept as strings.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using Dapper;

    public class DbInfoRow
    {
        public DbInfoRow()
        {
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
