/*
 * Holds one register name with a float value for a setup variant, found by its variant ID.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using Dapper;

    public class SetupVariantSelectionViewRow
    {
        public SetupVariantSelectionViewRow()
        {
        }

        public int SetupVariantID { get; set; }
        public string RegisterName { get; set; }
        public float NumericValue { get; set; }
    }
}
