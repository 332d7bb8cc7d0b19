/*
 * Holds the Product Info list of items, each pairing an icon id and text id with a detail widget.
 * Items can be looked up by position or filtered by text id.
 */
using System.Collections.Immutable;
using System.Linq;
// using Ixnemex.ProductSupport.Model.Widget.Presentation; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is used for the Product Info view
    /// </summary>
    public class RxMasterDetailWidget : RxDataWidget<IImmutableList<RxMasterDetailWidget.MasterDetailItem>>
    {
        public RxMasterDetailWidget(IImmutableList<MasterDetailItem> data) : base(data)
        {
        }

        /// <summary>
        /// Uses the position in the immutable list, so an out-of-range index throws.
        /// </summary>
        public IWidget this[int index] => Data[index].DetailWidget;

        /// <summary>
        /// Returns every detail widget whose text id matches, or nothing if none match; the query
        /// is lazy and reads Data when enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IWidget> this[string textId]
            => Data.Where(p => p.MasterTextId == textId).Select(p => p.DetailWidget);

        public int ItemsCount() => Data.Count;

        public System.Collections.Generic.IEnumerable<string> DistinctTextIds
            => Data.Select(p => p.MasterTextId).Distinct();

        public System.Collections.Generic.IEnumerable<string> DistinctIconIds
            => Data.Select(p => p.MasterIconId).Distinct();

        public class MasterDetailItem
        {
            public readonly string MasterIconId;
            public readonly string MasterTextId;
            public readonly IWidget DetailWidget;

            public MasterDetailItem(string masterIconId, string masterTextId, IWidget detailWidget)
            {
                // Null ids become empty strings, so lookups and the distinct id lists never see
                // null.
                MasterIconId = masterIconId ?? string.Empty;
                MasterTextId = masterTextId ?? string.Empty;
                // A missing detail widget is rejected at construction with NullReferenceException.
                DetailWidget = detailWidget ?? throw new System.NullReferenceException("MasterDetailItem: Detail widget cannot be null");
            }
        }
    }
}
