namespace Ixnemex.Best.Common.Extension
{
    /// <summary>
    /// Where the workbench shows a window extension (the "Location" export metadata); the graphs
    /// location is the 6 the other products' graph windows give.
    /// </summary>
    internal enum ProgramFeatureLocation
    {
        Graphs = 6
    }
}
