/*
 * Holds one parameter row for a setup: its string ID, unit, type, name, three help texts, display
 * mask and format, enum type and the user levels for read and write access.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using System;
    using Dapper;

    public class ParameterViewRow
    {
        public ParameterViewRow()
        {
        }

        public int SetupID { get; set; }
        public string ParameterID { get; set; }
        public string PhysicalUnitID { get; set; }
        public Nullable<int> ParameterTypeID { get; set; }
        public string ParameterName { get; set; }
        public string HelpTextGeneral { get; set; }
        public string HelpTextDeviceFam { get; set; }
        public string HelpTextSetup { get; set; }
        public string NumberDisplayMask { get; set; }
        public string DisplayFormat { get; set; }
        public Nullable<int> EnumTypeID { get; set; }
        /// <summary>
        /// Both user levels are nullable, so a parameter row may give no level for reading or for
        /// writing.
        /// </summary>
        public Nullable<int> UserLevelRead { get; set; }
        public Nullable<int> UserLevelWrite { get; set; }
    }
}
