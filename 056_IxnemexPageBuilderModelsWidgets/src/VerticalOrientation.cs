/*
 * Lists three vertical positions; Top, being first, is the default value.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public enum VerticalOrientation
    {
        Top,
        Center,
        Bottom,
    }
}
