/*
 * Holds the views of one datalog row, looked up once in the constructor. SetItem fills the two
 * labels and tints the icon and button by datalog state. SetTag stamps the row position on all
 * four views so a click handler can read it back.
 */
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Java.Lang;
using teldetor.ViewModels;
using static Android.Views.View;
using static teldetor.Services.FactoryFacade;

namespace teldetor.Droid
{
	public class DatalogManagerItemViewHolder : RecyclerView.ViewHolder
	{
		Context context;

		public ImageView IvDatalogManagerItem { get; set; }
		public TextView TvDatalogManagerTopLabel { get; set; }
		public TextView TvDatalogManagerBottomLabel { get; set; }
		public ImageButton IbDatalogManagerItem { get; set; }

		public DatalogManagerItemViewHolder(View view, Context context) : base(view)
		{
			this.context = context;

			IvDatalogManagerItem = view.FindViewById<ImageView>(Resource.Id.ivDatalogManagerItem);
			TvDatalogManagerTopLabel = view.FindViewById<TextView>(Resource.Id.tvDatalogManagerTopLabel);
			TvDatalogManagerBottomLabel = view.FindViewById<TextView>(Resource.Id.tvDatalogManagerBottomLabel);
			IbDatalogManagerItem = view.FindViewById<ImageButton>(Resource.Id.ibDatalogManagerItem);
		}

		/// <summary>
		/// Local rows use the not-selected tab colour; every other state uses the navbar icon
		/// colour. The same tint is applied to both the image and the button.
		/// </summary>
		public void SetItem(string topLabel, string bottomLabel, DatalogManagerState state)
		{
			TvDatalogManagerTopLabel.Text = topLabel;
			TvDatalogManagerBottomLabel.Text = bottomLabel;

			Color color;
			if (state == DatalogManagerState.Local)
			{
				color = Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected);
			}
			else
			{
				color = Color.ParseColor(Factory.Config.Theme.navbar_icons);
			}
			IvDatalogManagerItem.SetColorFilter(color);
			IbDatalogManagerItem.SetColorFilter(color);
		}

		/// <summary>
		/// The adapter reads the position from the button's Tag; the other views receive the same
		/// value.
		/// </summary>
		public void SetTag(int tag)
		{
			IvDatalogManagerItem.Tag = tag;
			TvDatalogManagerTopLabel.Tag = tag;
			TvDatalogManagerBottomLabel.Tag = tag;
			IbDatalogManagerItem.Tag = tag;
		}
	}
}
