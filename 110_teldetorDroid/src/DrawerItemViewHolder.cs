/*
 * Holds the views of one navigation drawer row and fills them. SetData sets the label and, when a
 * drawable name is given, looks the icon up by that name at run time. SetColors tints the icon and
 * text white when the row is selected, and otherwise with the theme's connect button text color.
 * SetTag writes one position into all three views.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using CC.Utilities;
using teldetor.Domain;
using teldetor.Services;
using static teldetor.Services.FactoryFacade;

namespace teldetor.Droid
{
	public class DrawerItemViewHolder : RecyclerView.ViewHolder
	{
		private Context context;
		public LinearLayout LlDrawerItemRoot { get; set; }
		public ImageView IvItemIcon { get; set; }
		public TextView TvItemLabel { get; set; }

		public DrawerItemViewHolder(View view, Context context) : base(view)
		{
			this.context = context;
			LlDrawerItemRoot = view.FindViewById<LinearLayout>(Resource.Id.llDrawerListItemRoot);
			IvItemIcon = view.FindViewById<ImageView>(Resource.Id.ivItemIcon);
			TvItemLabel = view.FindViewById<TextView>(Resource.Id.tvItemLabel);
		}

		public void SetData(string iconId, string label)
		{
			TvItemLabel.Text = label;

			// An empty icon name leaves whatever icon a recycled holder showed before.
			if (iconId.IsNotNullOrEmpty())
			{
				// GetIdentifier returns 0 when no drawable has this name.
				int iconResourceId = context.Resources.GetIdentifier(iconId, "drawable", context.PackageName);
				IvItemIcon.SetImageResource(iconResourceId);
			}
		}

		public void SetColors(bool isSelected)
		{
			var color = isSelected ? "#FFFFFF" : Factory.Config.Theme.connect_button_text;
			IvItemIcon.SetColorFilter(Color.ParseColor(color));
			TvItemLabel.SetTextColor(Color.ParseColor(color));
		}

		public void SetTag(int tag)
		{
			LlDrawerItemRoot.Tag = tag;
			IvItemIcon.Tag = tag;
			TvItemLabel.Tag = tag;
		}
	}
}
