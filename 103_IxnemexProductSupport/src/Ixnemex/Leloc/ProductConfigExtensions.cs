/*
 * Turns the out-parameter form of GetParametersAndViews into a tuple, so callers can deconstruct
 * parameters and views in one statement.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.Leloc
{
    public static class ProductConfigExtensions
    {
        public static (Parameter[] parameters, View[] views) GetParametersAndViews(this IProductConfig @this)
        {
            @this.GetParametersAndViews(out var parameters, out var views);
            return (parameters, views);
        }
    }
}
