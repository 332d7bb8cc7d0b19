/*
 * Holds and binds the views of one row in the master device-settings list. SetData sets the label,
 * the right-hand text, the chevron and an icon looked up by resource name; SetColors picks the row
 * colors from its disabled and selected state; SetTags stamps the row index on the clickable views
 * so handlers can find the row. The theme is read from the shared factory once, when the holder is
 * created.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Ixnemex.ProductSupport.Model;
using teldetor.Domain;
using teldetor.Services;

namespace teldetor.Droid
{
    public class MasterDeviceSettingsViewHolder : RecyclerView.ViewHolder
    {
        Context context;

        public TextView TvMasterDeviceSettingsLabel { get; set; }
        public TextView TvMasterDeviceSettingsRightLabel { get; set; }
        public ImageView IvMasterDeviceSettingsImage { get; set; }
        public ImageView IvMasterDeviceSettingsIcon { get; set; }
        public LinearLayout LlMasterItem { get; set; }
        public LinearLayout LlMasterSettingsItem { get; set; }
        public LinearLayout LlMasterItemSeparator { get; set; }
        public int ItemPosition { get; set; }
        /// <summary>
        /// Read once per holder, so a theme change reaches only holders created after it.
        /// </summary>
        Theme theme = FactoryFacade.Factory.Config.Theme;

        public MasterDeviceSettingsViewHolder(View view, Context context) : base(view)
        {
            this.context = context;

            TvMasterDeviceSettingsLabel = view.FindViewById<TextView>(Resource.Id.tvMasterDeviceSettingsLabel);
            TvMasterDeviceSettingsRightLabel = view.FindViewById<TextView>(Resource.Id.tvMasterDeviceSettingsRightLabel);
            IvMasterDeviceSettingsImage = view.FindViewById<ImageView>(Resource.Id.ivMasterDeviceSettingsImage);
            IvMasterDeviceSettingsIcon = view.FindViewById<ImageView>(Resource.Id.ivMasterDeviceSettingsIcon);
            LlMasterSettingsItem = view.FindViewById<LinearLayout>(Resource.Id.llMasterSettingsItem);
            LlMasterItemSeparator = view.FindViewById<LinearLayout>(Resource.Id.llMasterItemSeparator);
            LlMasterItem = view.FindViewById<LinearLayout>(Resource.Id.llMasterItem);
        }

        /// <summary>
        /// The icon is resolved by its drawable name; GetIdentifier returns 0 for an unknown name,
        /// and the image then gets no usable resource. The chevron uses Invisible rather than Gone
        /// to keep labels aligned across rows.
        /// </summary>
        public void SetData(string iconId, string labelName, string rightLabel = "" ,bool hasSettings = false)
        {
            IvMasterDeviceSettingsImage.Visibility = hasSettings ? ViewStates.Visible : ViewStates.Invisible;
            TvMasterDeviceSettingsLabel.Text = labelName;
            TvMasterDeviceSettingsRightLabel.Text = rightLabel;
            var iconImage = context.Resources.GetIdentifier(iconId, "drawable", context.PackageName);
            IvMasterDeviceSettingsIcon.SetImageResource(iconImage);
            IvMasterDeviceSettingsIcon.SetColorFilter(Color.ParseColor(theme.master_details_icons));
        }

        /// <summary>
        /// Disabled wins over selected: with both true the row uses the disabled background and
        /// text and the normal separator. Selected alone makes background and separator
        /// colorPrimaryDark, and the text takes the normal background color so it stays readable.
        /// </summary>
        public void SetColors(bool isSelected= false ,bool disabled = false)
        {

            Color bgColor = context.GetResourceColor(disabled? Resource.Color.itemBackgroundDisabled : isSelected ? Resource.Color.colorPrimaryDark : Resource.Color.itemBackgroundColor);
            Color sepColor = context.GetResourceColor(disabled? Resource.Color.itemSeparatorColor : isSelected ? Resource.Color.colorPrimaryDark : Resource.Color.itemSeparatorColor);
            Color textColor = context.GetResourceColor(disabled? Resource.Color.itemTextDisabled : isSelected ? Resource.Color.itemBackgroundColor : Resource.Color.itemTextColor);
            LlMasterSettingsItem.SetBackgroundColor(bgColor);
            LlMasterItemSeparator.SetBackgroundColor(sepColor);
            TvMasterDeviceSettingsLabel.SetTextColor(textColor);
            TvMasterDeviceSettingsRightLabel.SetTextColor(textColor);
        }

        public void SetTags(int holderTag)
        {
            TvMasterDeviceSettingsLabel.Tag = holderTag;
            TvMasterDeviceSettingsRightLabel.Tag = holderTag;
            IvMasterDeviceSettingsImage.Tag = holderTag;
            IvMasterDeviceSettingsImage.Tag = holderTag;
            LlMasterSettingsItem.Tag = holderTag;
            LlMasterItem.Tag = holderTag;
            LlMasterItemSeparator.Tag = holderTag;
        }
    }
}
