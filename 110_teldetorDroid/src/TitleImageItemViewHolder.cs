/*
 * Row holder for a title with an optional image and beta badge. The constructor finds the four
 * child views once, SetData fills them for one row, and SetTags writes the row position into each
 * view's Tag so click handlers can recover it.
 */
using SectionedRecyclerview.Droid;
using Android.Views;
using Android.Widget;
using Android.Content;
using CALMENO.Mobile.Services;
using Android.Graphics;

namespace teldetor.Droid
{
	public class TitleImageItemViewHolder : SectionedViewHolder
	{
		public Context context;
		public RelativeLayout RlTitleImageItem;
		public TextView TvTitle;
		public ImageView IvImage;
		public ImageView IvBetaBadge;

		public TitleImageItemViewHolder(View view, Context context) : base(view)
		{
			this.context = context;
			RlTitleImageItem = view.FindViewById<RelativeLayout>(Resource.Id.RLTitleImageItem);
			TvTitle = view.FindViewById<TextView>(Resource.Id.TVTitle);
			IvImage = view.FindViewById<ImageView>(Resource.Id.IVImage);
			IvBetaBadge = view.FindViewById<ImageView>(Resource.Id.IVBetaBadge);
		}

		public void SetData(string title, int resourceImageId = 0, bool isSelected = false, bool hasTitleImage = false)
		{
			// The badge visibility follows hasTitleImage and the image visibility follows
			// isSelected, so an unselected row keeps its image resource but does not show it.
			IvBetaBadge.Visibility = hasTitleImage.ToInvisibleViewState();
			// A resource id of 0 leaves the previously set image in place.
			if (resourceImageId != 0) IvImage.SetImageResource(resourceImageId);
			if (isSelected)
			{
				var blueColor = context.GetResourceColor(Resource.Color.m_primary);
				IvImage.SetColorFilter(blueColor);
			}
			TvTitle.Text = title;
			TvTitle.SetTypeface(null, isSelected ? TypefaceStyle.Bold : TypefaceStyle.Normal);
			IvImage.Visibility = isSelected.ToInvisibleViewState();
		}

		public void SetTags(int holderTag)
		{
			RlTitleImageItem.Tag = holderTag;
			TvTitle.Tag = holderTag;
			IvImage.Tag = holderTag;
			IvBetaBadge.Tag = holderTag;
		}
	}
}
