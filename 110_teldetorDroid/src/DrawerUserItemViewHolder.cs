/*
 * Holds the user header row of the drawer. SetData shows the user name and an image found by
 * drawable name, falling back to the default account icon when no name is given. SetTag writes one
 * tag into all three views.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CC.Utilities;

namespace teldetor.Droid
{
	public class DrawerUserItemViewHolder : RecyclerView.ViewHolder
	{
		private Context context;
		public LinearLayout LlDrawerUserImageRoot { get; set; }
		public ImageView IvUserImage { get; set; }
		public TextView TvUserName { get; set; }

		public DrawerUserItemViewHolder(View view, Context context) : base(view)
		{
			this.context = context;
			LlDrawerUserImageRoot = view.FindViewById<LinearLayout>(Resource.Id.llUserImageRoot);
			IvUserImage = view.FindViewById<ImageView>(Resource.Id.ivUserImage);
			TvUserName = view.FindViewById<TextView>(Resource.Id.tvUserName);
		}

		public void SetData(string image, string userName)
		{
			TvUserName.Text = userName;

			if (image.IsNotNullOrEmpty())
			{
				// The drawable is resolved by name at run time, and GetIdentifier gives 0 when no
				// drawable matches.
				int iconResourceId = context.Resources.GetIdentifier(image, "drawable", context.PackageName);
				IvUserImage.SetImageResource(iconResourceId);
			}
			else
			{
				IvUserImage.SetImageResource(Resource.Drawable.ic_ic_account);
			}
		}

		public void SetTag(int tag)
		{
			LlDrawerUserImageRoot.Tag = tag;
			IvUserImage.Tag = tag;
			TvUserName.Tag = tag;
		}
	}
}
