/*
 * Offers section-oriented helpers over a parameter view widget's data: a name per section, the
 * number of sections, and the item count of one section.
 */
using Ixnemex.Common;
using Ixnemex.ProductSupport.Model.Widget;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using Ixnemex.ProductSupport.Model;
using teldetor.ViewModels;

namespace teldetor.ViewModels
{
    public static class RxParameterViewWidgetViewModelExtensions
    {
        public static IEnumerable<string> Headers(this RxParameterViewWidget @this)
        {
            return @this.Data.Select(p => p.Name);
        }

        public static int ItemsCount(this RxParameterViewWidget @this, int sectionIndex)
        {
            // The section index is not checked here, so it must lie in the range 0 to
            // SectionsCount−1.
            return @this.Data[sectionIndex].Items.Count;
        }

        public static int SectionsCount(this RxParameterViewWidget @this)
        {
            return @this.Data.Count;
        }
    }
}
