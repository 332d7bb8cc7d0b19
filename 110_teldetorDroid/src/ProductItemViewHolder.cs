/*
 * Binds one ProductActivationEntity as an expandable card. The header shows the system name and
 * state. The expanded body shows system details plus a nested RecyclerView of the entity's
 * compressors, driven by ProductItemAdapter. Three Set…Cell methods give the activating, activated
 * and not-activated looks. Each one takes the expanded flag, rewrites the header icon, toggle,
 * body and bottom bar, and calls SetSystemInformation and SetTags. The nested adapter is created
 * on the first expanded bind and reused after that, with its product swapped when the holder is
 * bound to another entity.
 */
using System;
using Android.App;
using Com.Airbnb.Lottie;
using Android.Widget;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Content;
using teldetor.Domain;
using teldetor.Services.Localization;
using static teldetor.Services.FactoryFacade;
using CALMENO.Mobile.Services.Common;
using CALMENO.Mobile.Services;
namespace teldetor.Droid {
	public class ProductItemViewHolder : RecyclerView.ViewHolder {
		Context context;
		private Activity activity => context as Activity;
		LinearLayout LlHeader;
		LottieAnimationView LavHeader;
		ImageView IvHeader;
		TextView TvHeaderTitle;
		TextView TvHeaderDetails;
		public ImageView IvToggle;
		LinearLayout LlContent;
		LinearLayout LlSystemInformation;
		TextView TvSystemInformation, TvSystemName, TvRefrigerant, TvSystemType, TvLocation;
		RecyclerView RvContent;
		RelativeLayout RlBottomBar;
		public ImageView IvEditCompressor;
		public ImageView IvDeleteCompressor;
		public TextView TvSynchronize;

		/// <summary>
		/// Null until the first expanded bind; once created, it stays attached to RvContent for the
		/// life of the holder.
		/// </summary>
		ProductItemAdapter Adapter;
		public CardView CvProductItem;
		View VLine;

		public ProductItemViewHolder(View itemView, Context context) : base(itemView){
			this.context = context;
			VLine = itemView.FindViewById<View>(Resource.Id.vLine);
			LlHeader = itemView.FindViewById<LinearLayout>(Resource.Id.ll_header);
			LavHeader = itemView.FindViewById<LottieAnimationView>(Resource.Id.lav_header);
			IvHeader = itemView.FindViewById<ImageView>(Resource.Id.iv_header);
			TvHeaderTitle = itemView.FindViewById<TextView>(Resource.Id.tv_header_title);
			TvHeaderDetails = itemView.FindViewById<TextView>(Resource.Id.tv_header_details);
			// Details text is grey from construction; no bind method changes its colour.
			TvHeaderDetails.SetTextColor(Android.Graphics.Color.DarkGray);
			IvToggle = itemView.FindViewById<ImageView>(Resource.Id.iv_toggle);
			LlContent = itemView.FindViewById<LinearLayout>(Resource.Id.content_ll);
			LlSystemInformation = itemView.FindViewById<LinearLayout>(Resource.Id.system_information_ll);
			TvSystemInformation = itemView.FindViewById<TextView>(Resource.Id.tv_system_information);
			TvSystemName = itemView.FindViewById<TextView>(Resource.Id.tv_system_name);
			TvRefrigerant = itemView.FindViewById<TextView>(Resource.Id.tv_refrigerant);
			TvSystemType = itemView.FindViewById<TextView>(Resource.Id.tv_system_type);
			TvLocation = itemView.FindViewById<TextView>(Resource.Id.tv_location);
			RvContent = itemView.FindViewById<RecyclerView>(Resource.Id.rv_content);
			RlBottomBar = itemView.FindViewById<RelativeLayout>(Resource.Id.rl_bottom_bar);
			IvDeleteCompressor = itemView.FindViewById<ImageView>(Resource.Id.iv_delete);
			// Icon and text tints are read from the configured theme once, at construction.
			IvDeleteCompressor.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
			IvEditCompressor = itemView.FindViewById<ImageView>(Resource.Id.iv_edit);
			IvEditCompressor.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
			TvSynchronize =  itemView.FindViewById<TextView>(Resource.Id.tv_synchronize);
			TvSynchronize.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
			CvProductItem = itemView.FindViewById<CardView>(Resource.Id.cv_product_item);
		}

		/// <summary>
		/// Activating look: a spinner replaces the header icon, and edit and register stay hidden.
		/// The body and bottom bar appear only when expanded.
		/// </summary>
		public void SetActivatingCell(int position, ProductActivationEntity product, bool isExpanded) {
			SetTags(position);
			TvHeaderTitle.Text = product.System.Name;
			TvHeaderDetails.Text = Locale.Status + ": " + product.State.ToString();
			LlContent.Visibility = isExpanded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			VLine.Visibility = isExpanded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			// Minus when expanded, plus when collapsed, tinted with header_section_arrow.
			IvToggle.SetImageResource(isExpanded ? Resource.Drawable.minus : Resource.Drawable.plus);
			IvToggle.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.header_section_arrow));
			SetSystemInformation(product, isExpanded);
			RlBottomBar.Visibility = isExpanded.ToViewState();
			IvEditCompressor.Visibility = Android.Views.ViewStates.Gone;
			TvSynchronize.Visibility = Android.Views.ViewStates.Gone;
			IvHeader.Visibility = Android.Views.ViewStates.Gone;
			LavHeader.Visibility = Android.Views.ViewStates.Visible;
			// The spinner is restarted on each bind and set to loop, so it keeps running while the
			// card stays in this state.
			LavHeader.SetAnimation("infinite_circle_loading_thicker.json");
			LavHeader.PlayAnimation();
			LavHeader.Loop(true);
			// Collapsed binds leave the nested adapter untouched. The first expanded bind creates
			// it with a linear layout. Later expanded binds either pass a different product to
			// UpdateProduct or rebind the same one, so the list reflects current compressor states
			// either way.
			if(isExpanded){
				if(Adapter == null){
					Adapter = new ProductItemAdapter(context, product);
					RvContent.SetLayoutManager(new LinearLayoutManager(context));
					RvContent.SetAdapter(Adapter);
				} else {
					if(Adapter.Product != product){
						Adapter.UpdateProduct(product);
					} else {
						Adapter.NotifyDataSetChanged();	
					}
				}
			}
		}

		/// <summary>
		/// Activated look: a tinted ok icon, and details made of the state name plus the activation
		/// date in the current short date format, e.g. "ACTIVATED: " followed by the date.
		/// </summary>
		public void SetActivatedCell(int position, ProductActivationEntity product, bool isExpanded) {
			SetTags(position);
			TvHeaderTitle.Text = product.System.Name;
			TvHeaderDetails.Text = product.State.ToString() + ": " + product.DateActivated.ToShortDateString();
			IvHeader.Visibility = Android.Views.ViewStates.Visible;
			LavHeader.Visibility = Android.Views.ViewStates.Gone;
			IvHeader.SetImageResource(Resource.Drawable.ok);
			IvHeader.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons));
			SetSystemInformation(product, isExpanded);
			VLine.Visibility = isExpanded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			LlContent.Visibility = isExpanded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			IvToggle.SetImageResource(isExpanded ? Resource.Drawable.minus : Resource.Drawable.plus);
			IvToggle.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.header_section_arrow));
			RlBottomBar.Visibility = isExpanded.ToViewState();
			IvEditCompressor.Visibility = Android.Views.ViewStates.Gone;
			TvSynchronize.Visibility = Android.Views.ViewStates.Gone;
			if(isExpanded){
				if(Adapter == null){
					Adapter = new ProductItemAdapter(context, product);
					RvContent.SetLayoutManager(new LinearLayoutManager(context));
					RvContent.SetAdapter(Adapter);
				} else {
					if(Adapter.Product != product){
						Adapter.UpdateProduct(product);
					} else {
						Adapter.NotifyDataSetChanged();	
					}
				}
			}
		}

		/// <summary>
		/// Not-activated look: a black error icon. Unlike the other looks, the bottom bar with its
		/// edit and register actions stays visible even when collapsed.
		/// </summary>
		public void SetNotActivatedCell(int position, ProductActivationEntity product, bool isExpanded) {
			SetTags(position);
			TvHeaderTitle.Text = product.System.Name;
			TvHeaderDetails.Text = $"{Locale.Status}: {product.State}";
			IvHeader.SetImageResource(Resource.Drawable.error);
			IvHeader.SetColorFilter(Android.Graphics.Color.ParseColor("#000000"));
			IvHeader.Visibility = Android.Views.ViewStates.Visible;
			LavHeader.Visibility = Android.Views.ViewStates.Gone;
			LlContent.Visibility = isExpanded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
			IvToggle.SetImageResource(isExpanded ? Resource.Drawable.minus : Resource.Drawable.plus);
			IvToggle.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.header_section_arrow));
			SetSystemInformation(product, isExpanded);
			TvSynchronize.Text = Locale.Register;
			IvEditCompressor.Visibility = Android.Views.ViewStates.Visible;
			TvSynchronize.Visibility = Android.Views.ViewStates.Visible;
			RlBottomBar.Visibility = Android.Views.ViewStates.Visible;
			if(isExpanded){
				if(Adapter == null){
					Adapter = new ProductItemAdapter(context, product);
					RvContent.SetLayoutManager(new LinearLayoutManager(context));
					RvContent.SetAdapter(Adapter);
				}else {
					if(Adapter.Product != product){
						Adapter.UpdateProduct(product);
					} else {
						Adapter.NotifyDataSetChanged();	
					}
				}
			}
		}

		/// <summary>
		/// Fills the system details on every bind but shows the block only when expanded. The type
		/// line is hidden when Type is null or empty. The location line is hidden when ToText()
		/// returns null or empty, even though its label text was already set.
		/// </summary>
		private void SetSystemInformation(ProductActivationEntity product, bool isExpanded){
			LlSystemInformation.Visibility = isExpanded.ToViewState();
			TvSystemInformation.Text = Locale.SystemInformation;
			TvSystemName.Text = Locale.SystemName + ": " + product.System.Name;
			TvRefrigerant.Text = Locale.Refrigerant + ": " + product.System.Refrigerant;
			TvSystemType.Text = Locale.SystemDesription + ": " + product.System.Type;
			TvLocation.Text = Locale.Location + ": " + product.System.Location.ToText();
			TvSystemType.Visibility = (!string.IsNullOrEmpty(product.System.Type)).ToViewState();
			TvLocation.Visibility = (!string.IsNullOrEmpty(product.System.Location.ToText())).ToViewState();
		}

		/// <summary>
		/// Writes the bound position into the Tag of every view, including the public edit, delete,
		/// register and card views, so a click handler on any of them can read which row was
		/// tapped.
		/// </summary>
		private void SetTags(int position) {
			LlHeader.Tag = position;
			LavHeader.Tag = position;
			IvHeader.Tag = position;
			TvHeaderTitle.Tag = position;
			TvHeaderDetails.Tag = position;
			IvToggle.Tag = position;
			LlContent.Tag = position;
			TvSystemInformation.Tag = position;
			TvSystemName.Tag = position;
			TvRefrigerant.Tag = position;
			TvSystemType.Tag = position;
			TvLocation.Tag = position;
			RvContent.Tag = position;
			RlBottomBar.Tag = position;
			IvEditCompressor.Tag = position;
			IvDeleteCompressor.Tag = position;
			TvSynchronize.Tag = position;
			CvProductItem.Tag = position;
		}
	}
}
