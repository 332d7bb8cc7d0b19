using System;

namespace Ixnemex.Best.Common;

/// <summary>
/// A class representing event data for the "GrayOutVisibleChanged" event.
/// Override is used to provide gray out transparency when dialogue is visible.
/// </summary>
public class GrayOutEventArgs : EventArgs
{
    #region Properties

    /// <summary>
    /// The value of the GrayOut.
    /// </summary>
    private Boolean _grayOutVisible;

    /// <summary>
    /// Gets whether the gray-out panel is visible.
    /// </summary>
    public Boolean GrayOutVisible
    {
        get { return _grayOutVisible; }
        private set { _grayOutVisible = value; }
    }

    #endregion Properties

    #region Constructors

    /// <summary>
    /// The visibility is fixed here, and the setter is private, so handlers receiving these args
    /// can only read it.
    /// </summary>
    public GrayOutEventArgs(Boolean grayOutVisible)
    {
        this.GrayOutVisible = grayOutVisible;
    }

    #endregion Constructors
}
