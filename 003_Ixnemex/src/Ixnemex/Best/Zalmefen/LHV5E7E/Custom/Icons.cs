namespace Ixnemex.Best.Zalmefen.LHV5E7E.Custom
{
    /// <summary>
    /// The product's icon resource class (its Icons.resx is not in the source). The overview names
    /// only the type, as its system drawing; no icon is read from it.
    /// </summary>
    public class Icons
    {
    }
}
