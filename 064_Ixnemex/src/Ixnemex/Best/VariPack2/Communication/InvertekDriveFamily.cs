namespace Ixnemex.Best.VariPack2.Communication;

/// <summary>
/// Drive families the tool recognises; zero is Unknown, so a default value means no family.
/// </summary>
public enum InvertekDriveFamily
{
    Unknown = 0,
    P2 = 1,
    E3 = 2,
    E2 = 3,
    // named by the reads and writes beside P2 (same drive commands); its platform index is not in the source
    P1 = 4,
}
