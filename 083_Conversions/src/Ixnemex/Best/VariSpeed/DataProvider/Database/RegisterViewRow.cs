/*
 * Holds one register row with these parts: the setup and setup variant it belongs to, its address,
 * device family, register type and count, data type, array index and scaling factor, its flags for
 * read-only, artificial, unused and active states, its name and description, and general and
 * setup-specific minimum, maximum and default values.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using Dapper;

    public class RegisterViewRow
    {
        public RegisterViewRow()
        {
        }

        public int SetupID { get; set; }
        public int SetupVariantID { get; set; }
        public int Address { get; set; }
        public int DeviceFamilyID { get; set; }
        public int RegisterTypeID { get; set; }
        public int RegisterCount { get; set; }
        public string DataType { get; set; }
        public int ArrayIndex { get; set; }
        public float ScalingFactor { get; set; }
        public bool ReadOnly { get; set; }
        public bool? Artificial { get; set; }
        public bool NotUsed { get; set; }
        public string RegisterName { get; set; }
        public string Description { get; set; }
        public bool? ActiveInLatestVersion { get; set; }
        public bool CommissioningRegister { get; set; }
        public bool ResetAtSetupVariantChange { get; set; }
        /// <summary>
        /// The minimum, maximum and default values are typed as object, so each caller must check
        /// and cast the value they hold, which may be null.
        /// </summary>
        public object GeneralNumberMinValue { get; set; }
        public object GeneralNumberMaxValue { get; set; }
        public object GeneralNumberDefaultValue { get; set; }
        public object SetupNumberMinValue { get; set; }
        public object SetupNumberMaxValue { get; set; }
        public object SetupNumberDefaultValue { get; set; }
        public bool Active { get; set; }
    }
}
