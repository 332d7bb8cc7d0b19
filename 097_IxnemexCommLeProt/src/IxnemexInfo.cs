namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Numbering has gaps, and the _reserved entries hold their slots, so values must not shift.
    /// </summary>
    public enum IxnemexInfo
    {
        Copyright		= 0,
        Comments		= 1,
        PartNumber		= 2,
        _reserved3		= 3,
        Customer		= 4,
        Title			= 5,
        SoftwareVersion	= 6,
        DateOfBuild		= 7,
        _reserved8		= 8,
        DbDefinition	= 9,
        Hardware		= 10,

        SoftFeatures	= 20,

        _reserved99		= 99,
    }
}
