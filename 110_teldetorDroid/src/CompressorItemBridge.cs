/*
 * Shows product activation data in a sectioned RecyclerView. Each compressor of a
 * ProductActivationEntity becomes one section. Its header is a CompressorItemViewHolder, and its
 * rows are IQProductItemViewHolder entries for the compressor's controllers, or a single empty row
 * when it has none. ProductItemAdapter maps sections and positions to view types, inflates the
 * matching layout and routes each bind to a holder's setter. Every holder writes the bound
 * position into the Tag of its views, and UpdateProduct swaps the whole entity and rebinds every
 * row.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Content;
using Android.Views;
using teldetor.Domain;
using teldetor.Services.Localization;
using static teldetor.Services.FactoryFacade;
using static SectionedRecyclerview.Droid.SectionedRecyclerViewAdapter;
using SectionedRecyclerview.Droid;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Common;
using Java.Lang;
using Android.Support.V7.Widget;
using Android.Graphics;
using Com.Airbnb.Lottie;
using teldetor.ViewModels;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid {
    /// <summary>
    /// Views are looked up once in the constructor and rewritten on each bind, so a recycled holder
    /// keeps whatever the last Set call left in views that this call does not touch.
    /// </summary>
    public class CompressorItemViewHolder : SectionedViewHolder {
		Context context;
		private Activity activity => context as Activity;
		View VTitleSeparator;
		TextView TvName, TvType, TvSerial;
		LinearLayout LlStatusIndicator;
		TextView TvCompressorStatus;
		LottieAnimationView LavCompressorStatusIcon;
		ImageView IvCompressorStatusIcon;
		public ImageView IvDeleteCompressor;
		public CompressorItemViewHolder(View itemView, Context context) : base(itemView){

            this.context = context;
            TvName = itemView.FindViewById<TextView>(Resource.Id.tv_compressor_name);
            TvType = itemView.FindViewById<TextView>(Resource.Id.tv_compressor_type);
			TvSerial = itemView.FindViewById<TextView>(Resource.Id.tv_compressor_serial);
			VTitleSeparator = itemView.FindViewById<View>(Resource.Id.v_title_separator);
			LlStatusIndicator = itemView.FindViewById<LinearLayout>(Resource.Id.ll_status_indicator); 
            TvCompressorStatus = itemView.FindViewById<TextView>(Resource.Id.tv_compressor_status);
			LavCompressorStatusIcon = itemView.FindViewById<LottieAnimationView>(Resource.Id.lav_compressor_status_icon); 
			IvCompressorStatusIcon = itemView.FindViewById<ImageView>(Resource.Id.iv_compressor_status_icon);
			IvDeleteCompressor = itemView.FindViewById<ImageView>(Resource.Id.iv_delete_compressor);
			IvDeleteCompressor.Clickable = true;
        }

        /// <summary>
        /// canDelete picks one of two modes. True shows the delete icon and does not touch the
        /// status icons. False hides the icon and paints the status through UIStateIndicator. The
        /// name line is Gone when the product has no name.
        /// </summary>
        public void SetCompressorItem(TordalioProduct product, ProductActivationState state, int position, bool canDelete = true) {
			TvName.Visibility = string.IsNullOrEmpty(product.Name) ? ViewStates.Gone : ViewStates.Visible;
			TvName.Text = product.Name;
            TvType.Text = Locale.CompressorType + " " + product.Type;
			TvSerial.Text = Locale.CompressorSerialNumber + ": " + product.SerialNumber;
			TvCompressorStatus.Text = state.ToString();
			// The status block is hidden for PendingAdd and EVALUATING and shown for every other
			// state.
			LlStatusIndicator.Visibility = (state != ProductActivationState.PendingAdd &&
											state != ProductActivationState.EVALUATING).ToViewState();
			if(canDelete) {
				IvDeleteCompressor.Visibility = ViewStates.Visible;
			} else {
				IvDeleteCompressor.Visibility = ViewStates.Gone;
				UIStateIndicator(state);
			}
			SetTags(position);
		}

		/// <summary>
		/// Only the type and serial lines remain. Status block, separator, name and delete icon are
		/// all forced to Gone, which overrides the name visibility computed just above.
		/// </summary>
		public void SetCompressorNameItem(TordalioProduct product, int position) {
			TvName.Visibility = string.IsNullOrEmpty(product.Name) ? ViewStates.Gone : ViewStates.Visible;
			TvName.Text = product.Name;
            TvType.Text = Locale.CompressorType + " " + product.Type;
			TvSerial.Text = Locale.CompressorSerialNumber + ": " + product.SerialNumber;

			LlStatusIndicator.Visibility = ViewStates.Gone;
			VTitleSeparator.Visibility = ViewStates.Gone;
			TvName.Visibility = ViewStates.Gone;
			IvDeleteCompressor.Visibility = ViewStates.Gone;
			SetTags(position);
		}

		/// <summary>
		/// Only Activating shows the Lottie spinner. ACTIVATED shows a tinted ok icon, and
		/// NotActivated greys the text and keeps the icon's space with Invisible. Any other state
		/// only hides the spinner and keeps the text colour and icon from the previous bind.
		/// </summary>
		private void UIStateIndicator(ProductActivationState state) {
			LavCompressorStatusIcon.Visibility = (state == ProductActivationState.Activating).ToViewState();
			switch (state) {
				case ProductActivationState.ACTIVATED : {
					TvCompressorStatus.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));
					IvCompressorStatusIcon.SetImageResource(Resource.Drawable.ok);
					IvCompressorStatusIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons));
					IvCompressorStatusIcon.Visibility = ViewStates.Visible;
					break;
				}
				case ProductActivationState.Activating: {
					TvCompressorStatus.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));
					LavCompressorStatusIcon.SetAnimation("infinite_circle_loading_thicker.json");
					LavCompressorStatusIcon.PlayAnimation();
					break;
				}
				case ProductActivationState.NotActivated: {
					TvCompressorStatus.SetTextColor(Color.DarkGray);
					IvCompressorStatusIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons));
					IvCompressorStatusIcon.Visibility = ViewStates.Invisible;
					break;
				}
			}
		}

		/// <summary>
		/// Stores the bound position in each view's Tag, so code that receives one of these views
		/// can read back which row it belongs to.
		/// </summary>
		private void SetTags(int position) {
			TvName.Tag = position;
			TvType.Tag = position;
			TvSerial.Tag = position;
			TvCompressorStatus.Tag = position;
			LavCompressorStatusIcon.Tag = position;
			IvCompressorStatusIcon.Tag = position;
			IvDeleteCompressor.Tag = position;

		}
	}

    /// <summary>
    /// Sections follow Product.Compressors by index, and each section has a header plus at least
    /// one row. Example: a compressor with 2 controllers and one with null controllers give 2 item
    /// rows and 1 empty row.
    /// </summary>
    public class ProductItemAdapter : BaseSectionedAdapter {
		private const int HEADER_VIEWTYPE = 0;
		private const int ITEM_VIEWTYPE = 1;
		private const int EMPTY_VIEWTYPE = 2;
		public ProductActivationEntity Product;
		public Context context;
		Activity activity => context as Activity;
		bool isCompressorScreen;
		public ProductItemAdapter(Context context, ProductActivationEntity Product, bool isCompressorScreen = false) : base(context){
			this.Product = Product;
			this.context = context;
			this.isCompressorScreen = isCompressorScreen;
		}

		public override int SectionCount => Product.Compressors.Count;

		/// <summary>
		/// A null or empty controller list still yields one row, which GetItemViewType marks as
		/// EMPTY_VIEWTYPE, so such a compressor shows a placeholder under its header.
		/// </summary>
		public override int GetItemCount(int section)  => Product.Compressors[section].Controllers != null && Product.Compressors[section].Controllers.Count != 0 ? Product.Compressors[section].Controllers.Count : 1;

		public override int GetItemViewType(int section, int relativePosition, int absolutePosition) => Product.Compressors[section].Controllers != null && Product.Compressors[section].Controllers.Count != 0 ? ITEM_VIEWTYPE : EMPTY_VIEWTYPE;

		public override int GetHeaderViewType(int section) => HEADER_VIEWTYPE; 

		public override void OnBindFooterViewHolder(Java.Lang.Object holder, int section) {}

		public override void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded) {
			var vh = holder as CompressorItemViewHolder;
			var state = Product.State;
			// Deletion is offered only while the whole entity is PendingAdd and the adapter was
			// not built for the compressor screen. Every header gets the entity's state, not a
			// per-compressor one.
			var canDelete = state == ProductActivationState.PendingAdd && !isCompressorScreen ;
			vh.SetCompressorItem(Product.Compressors[section], state, GetAbsolutePosition(section, 0), canDelete);
		}

		public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition) {
			// Empty placeholder rows fail this check and receive no data.
			if(holder is IQProductItemViewHolder) {
				var vh  = holder as IQProductItemViewHolder;
				vh.SetItem(Product.Compressors[section].Controllers[relativePosition], relativePosition);
			}
		}

		/// <summary>
		/// Layouts are inflated from context cast to Activity, so the adapter's context has to be
		/// an Activity. They are not attached to parent (false) because RecyclerView adds them
		/// itself.
		/// </summary>
		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			RecyclerView.ViewHolder vh = null;
			View view = null;
			switch (viewType) {
				case HEADER_VIEWTYPE:
					vh = new CompressorItemViewHolder(view = LayoutInflater.From(activity).Inflate(Resource.Layout.product_activation_list_header, parent, false), context);
					break;
				case ITEM_VIEWTYPE:
					vh = new IQProductItemViewHolder(view = LayoutInflater.From(activity).Inflate(Resource.Layout.product_activation_list_item, parent, false), context);
					break;
				case EMPTY_VIEWTYPE:
					vh = new EmptyItemViewHolder(LayoutInflater.From(activity).Inflate(Resource.Layout.product_activation_list_empty_item, parent, false));
					break;
			}
			return vh;
		}

		public void UpdateProduct(ProductActivationEntity product) {
			this.Product = product;
            NotifyDataSetChanged();
        }
	}

	public class IQProductItemViewHolder : SectionedViewHolder {
		Context context;
		TextView TvIqModule;
		public IQProductItemViewHolder(View  itemView, Context context) : base(itemView) {
			this.context = context;
			TvIqModule = itemView.FindViewById<TextView>(Resource.Id.tv_iqmodule);
        }

		/// <summary>
		/// position here is relative to the section, so the same Tag value repeats across sections,
		/// while headers get an absolute position.
		/// </summary>
		public void SetItem(IQProduct product, int position) {
            TvIqModule.Text = Locale.IqProductSerialNumber + ": " + product.SerialNumber;
			SetTags(position);
		}
		
		private void SetTags(int position) {
			TvIqModule.Tag = position;
		}
	}
}
