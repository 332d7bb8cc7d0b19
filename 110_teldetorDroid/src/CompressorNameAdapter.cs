/*
 * Feeds a sectioned recycler list for one product. A single section has a header that shows the
 * product through CompressorItemViewHolder. Below it comes one row per controller, or a single
 * placeholder row when there are none. Both the item count and the row type are derived from
 * Product.Controllers, so the two checks must stay in step. OnCreateViewHolder maps each view-type
 * constant to its matching holder.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;
using teldetor.Domain;
using teldetor.ViewModels;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace teldetor.Droid
{
    public class CompressorNameAdapter : BaseSectionedAdapter
    {
        /// <summary>
        /// The view-type values returned by the Get*ViewType methods; OnCreateViewHolder switches
        /// on them.
        /// </summary>
        private const int HEADER_VIEWTYPE = 0;
        private const int ITEM_VIEWTYPE = 1;
        private const int EMPTY_VIEWTYPE = 2;

        public TordalioProduct Product;
        public Context context;
        CompressorNameViewModel Model;
        Android.App.Activity activity => context as Android.App.Activity;

        public CompressorNameAdapter(Context context, CompressorNameViewModel Model) : base(context)
        {
            this.Model = Model;
            // Captured once here; later changes to Model.Product are not seen unless the public
            // Product field is reassigned.
            this.Product = Model.Product;
            this.context = context;
        }

        public override int SectionCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// With 3 controllers this returns 3. A null or empty list returns 1, which makes room for
        /// the placeholder row.
        /// </summary>
        public override int GetItemCount(int section)
        {
            if (this.Product.Controllers != null && this.Product.Controllers.Count > 0)
            {
                return this.Product.Controllers.Count;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Every row in the section gets the same type, because it depends only on whether any
        /// controllers exist.
        /// </summary>
        public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
        {
            if (this.Product.Controllers != null && this.Product.Controllers.Count > 0)
            {
                return ITEM_VIEWTYPE;
            }
            else
            {
                return EMPTY_VIEWTYPE;
            }
        }

        public override int GetHeaderViewType(int section)
        {
            return HEADER_VIEWTYPE;
        }

        public override void OnBindFooterViewHolder(Java.Lang.Object holder, int section)
        {

        }

        /// <summary>
        /// The holder receives the product plus whatever GetAbsolutePosition returns for the first
        /// row of the section.
        /// </summary>
        public override void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded)
        {
            var viewHolder = holder as CompressorItemViewHolder;
            viewHolder.SetCompressorNameItem(Product, GetAbsolutePosition(section, 0));
        }

        /// <summary>
        /// The type check skips the placeholder holder, which has no controller to bind.
        /// </summary>
        public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
        {
            if (holder is IQProductItemViewHolder)
            {
                var controllerHolder = holder as IQProductItemViewHolder;
                controllerHolder.SetItem(Product.Controllers[relativePosition], relativePosition);
            }
        }

        /// <summary>
        /// A viewType outside the three constants falls through and returns null.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder vh = null;
            View itemView;

            switch (viewType)
            {
                case HEADER_VIEWTYPE:
                    itemView = LayoutInflater.From(activity).Inflate(Resource.Layout._CCCompressorItemView, parent, false);
                    vh = new CompressorItemViewHolder(itemView, context);
                    break;

                case ITEM_VIEWTYPE:

                    itemView = LayoutInflater.From(activity).Inflate(Resource.Layout._CCIQProductItemView, parent, false);
                    vh = new IQProductItemViewHolder(itemView, context);
                    break;

                case EMPTY_VIEWTYPE:

                    itemView = LayoutInflater.From(activity).Inflate(Resource.Layout._CCEmptyItemView, parent, false);
                    vh = new EmptyItemViewHolder(itemView);
                    break;
            }
            return vh;
        }
    }
}
