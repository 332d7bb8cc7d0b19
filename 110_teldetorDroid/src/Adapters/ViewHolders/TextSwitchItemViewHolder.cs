/*
 * Binds one settings row made of an icon, a title and a switch. The constructor finds the child
 * views in the inflated row. SetData resolves the icon by drawable name, tints it with the theme's
 * icon color, and sets the title and switch state. SetTags puts the same integer on every child
 * view so a handler can tell which row a view belongs to.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Domain;

namespace teldetor.Droid.Adapters.ViewHolders
{
    /// <summary>
    /// View holder of text switch item.
    /// First implemented for Settings Screen.
    /// </summary>
    public class TextSwitchItemViewHolder : RecyclerView.ViewHolder
    {
        Context context;

        /// <summary>
        /// The theme object is fetched from the factory config when each holder is constructed, not
        /// on every bind.
        /// </summary>
        private Theme theme = teldetor.Services.FactoryFacade.Factory.Config.Theme;

        public LinearLayout LlTextSwitchItem { get; set; }
        public ImageView IvTextSwitchItemImage { get; set; }
        public TextView TvTitle { get; set; }
        public Android.Widget.Switch SwButton { get; set; }
        public LinearLayout LlItemSeparator { get; set; }

        public TextSwitchItemViewHolder(View view, Context context) : base(view)
        {
            this.context = context;
            LlTextSwitchItem = view.FindViewById<LinearLayout>(Resource.Id.llTextSwitchItem);
            IvTextSwitchItemImage = view.FindViewById<ImageView>(Resource.Id.ivTextSwitchItemImage);
            TvTitle = view.FindViewById<TextView>(Resource.Id.tvTitle);
            SwButton = view.FindViewById<Android.Widget.Switch>(Resource.Id.sw_button);
            LlItemSeparator = view.FindViewById<LinearLayout>(Resource.Id.llItemSeparator);
        }

        public void SetData(string iconId, string title, bool switchState)
        {

            // GetIdentifier searches this app's package for a drawable with that name and returns
            // 0 when there is none.
            var imageId = context.Resources.GetIdentifier(iconId, "drawable", context.PackageName);

            IvTextSwitchItemImage.SetImageResource(imageId);
            // Color.ParseColor throws when the theme string is not a color format it accepts, such
            // as "#RRGGBB".
            IvTextSwitchItemImage.SetColorFilter(Color.ParseColor(theme.master_details_icons));

            TvTitle.Text = title;
            SwButton.Checked = switchState;
        }

        /// <summary>
        /// The tag is boxed as a Java object on each view, so a click or change handler can read
        /// back which row fired.
        /// </summary>
        public void SetTags(int holderTag){
            LlTextSwitchItem.Tag = holderTag;
            IvTextSwitchItemImage.Tag = holderTag;
            TvTitle.Tag = holderTag;
            SwButton.Tag = holderTag;
            LlItemSeparator.Tag = holderTag;
        }
    }
}
