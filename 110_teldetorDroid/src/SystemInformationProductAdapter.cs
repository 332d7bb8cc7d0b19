/*
 * Lists a product's compressors as sections of a recycler list. Each section has a header row,
 * then either one row per controller or one placeholder row. The adapter is also the delegate of
 * its own confirmation dialog. Tapping a header's delete icon opens the dialog with the
 * compressor's tag as the event id. Confirming sends that id to the view model's DeleteCompressor
 * and redraws the list. Product is read once from Model.Data at construction.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    public class SystemInformationProductAdapter : BaseSectionedAdapter, IDialogDelegate
    {
        private const int HEADER_VIEWTYPE = 0;
        private const int ITEM_VIEWTYPE = 1;
        private const int EMPTY_VIEWTYPE = 2;

        public ProductActivationEntity Product;
        public Context context;
        SystemInformationViewModel Model;
        StyledDialog deleteDialog;
        Android.App.Activity activity => context as Android.App.Activity;

        public SystemInformationProductAdapter(Context context, SystemInformationViewModel Model, bool isCompressorScreen = false) : base(context)
        {
            this.Model = Model;
            this.Product = Model.Data;
            this.context = context;
            // One dialog is shared by every header; its EventId tells Submit which compressor was
            // chosen.
            deleteDialog = new StyledDialog(activity);
            deleteDialog.DialogDelegate = this;
        }

        /// <summary>
        /// One section per compressor, so an empty Compressors list gives an empty list.
        /// </summary>
        public override int SectionCount
        {
            get
            {
                return Product.Compressors.Count;
            }
        }

        /// <summary>
        /// A compressor with 2 controllers yields 2 rows. One with a null or empty list yields 1
        /// placeholder row.
        /// </summary>
        public override int GetItemCount(int section)
        {
            if (Product.Compressors[section].Controllers != null && Product.Compressors[section].Controllers.Count > 0)
            {
                return Product.Compressors[section].Controllers.Count;
            }
            else
            {
                return 1;
            }
        }

        public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
        {
            if (Product.Compressors[section].Controllers != null && Product.Compressors[section].Controllers.Count > 0)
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
        /// Each header also receives the product's overall state and its section index.
        /// </summary>
        public override void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded)
        {
            var viewHolder = holder as CompressorItemViewHolder;
            var state = Product.State;
            viewHolder.SetCompressorItem(Product.Compressors[section], state, section, true);
        }
        public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
        {
            if (holder is IQProductItemViewHolder)
            {
                var controllerHolder = holder as IQProductItemViewHolder;
                controllerHolder.SetItem(Product.Compressors[section].Controllers[relativePosition], relativePosition);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder vh = null;
            View itemView;

            switch (viewType)
            {
                case HEADER_VIEWTYPE:
                    itemView = LayoutInflater.From(activity).Inflate(Resource.Layout._CCCompressorItemView, parent, false);
                    vh = new CompressorItemViewHolder(itemView, context);
                    (vh as CompressorItemViewHolder).IvDeleteCompressor.Click += (object sender, EventArgs e) =>
                    {
                        // The icon's Tag is cast to int and travels as the dialog's event id
                        // string.
                        int TAG = (int)(sender as ImageView).Tag;
                        deleteDialog.Show(TAG.ToString(), "", Locale.ConfirmDeleteCompressor, Locale.Cancel, Locale.Delete, true, false, FactoryFacade.Factory.Config.Theme.alarms_fault, FactoryFacade.Factory.Config.Theme.navbar);
                    };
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

        /// <summary>
        /// Cancelling only closes the dialog; nothing is changed.
        /// </summary>
        public Task Cancel()
        {
            return Task.FromResult(true);
        }

        public Task Submit()
        {
            // The event id string is parsed back to the int from the tag. The full refresh follows
            // because removing a section shifts every later position.
            Model.DeleteCompressor(System.Convert.ToInt32(deleteDialog.EventId));
            NotifyDataSetChanged();
            return Task.FromResult(true);
        }
    }
}
