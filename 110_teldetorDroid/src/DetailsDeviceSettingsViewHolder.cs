/*
 * Holds the views of one row in the sectioned device-settings detail list and fills them for one
 * of four row kinds: a section header, a monitoring value, an editable configuration value, or an
 * alarm. The constructor looks up every view id, and Android's FindViewById gives null for ids
 * missing from the inflated layout, so each setter should only be called on a holder whose layout
 * has its views. Colors come from app resources or from the theme on the shared factory. A
 * configuration row with an error builds a tooltip that ShowAssociatedError later displays.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Com.Tomergoldst.Tooltips;
using Ixnemex.ProductSupport.Model;
using teldetor.Services;

namespace teldetor.Droid
{
    public class DetailsDeviceSettingsViewHolder : SectionedRecyclerview.Droid.SectionedViewHolder
    {
        public Context context;

        /// <summary>
        /// Null when the context is not an Activity; the tooltip builder and the highlight color
        /// lookup depend on it.
        /// </summary>
        public Activity activity { get => context as Activity; }

        //OverviewMonitoringItem
        public TextView TvDetailsDeviceSettingsTitleLabel;
        public TextView TvDetailsDeviceSettingsDetailsLabel;
        public TextView TvDetailsDeviceSettingsHeaderTitleLabel;
        public ImageView IvDeviceDetailsHeaderArrow;
        public LinearLayout LlDetailsItem;

        //ConfigurationEnumItem
        public LinearLayout LlConfigurationEnumItem;
        public LinearLayout LlFullScreenItem;
        public ImageView IvAlarmDescriptionInfo;
        public LinearLayout LlDetailsAlarm;
        public LinearLayout LLitemSeparatorColor;
        public TextView TvFullScreenItemText;
        public ImageView IvDetailsDeviceSettingsAlarmImage;
        public TextView TvConfigurationEnumTitleLabel;
        public TextView TvDetailsDeviceSettingsAlarmCode;
        public TextView TvDetailsDeviceSettingsAlarmDescription;
        public TextView TvConfigurationValue;
        public ImageView IvOverviewMonitoringInfo;
        public ImageButton IbAssociatedError;
        public LinearLayout LlDeviceDetailsHeader;
        public LinearLayout LlConfigItemRoot;
        public LinearLayout LlConfigItemValue;
        /// <summary>
        /// Kept per holder so the tooltip for this row's value view can be dismissed when the row
        /// is rebound without an error.
        /// </summary>
        private ToolTipsManager toolTipsManager { get; set; }
        /// <summary>
        /// Built by SetConfigurationInputItem when hasError is true and shown by
        /// ShowAssociatedError.
        /// </summary>
        private ToolTip toolTip { get; set; }

        public DetailsDeviceSettingsViewHolder(View view, Context context) : base(view)
        {
            this.context = context;

            // DeviceSettingsDetailHeader
            TvDetailsDeviceSettingsHeaderTitleLabel = view.FindViewById<TextView>(Resource.Id.tvDetailsDeviceSettingsHeaderTitleLabel);
            TvFullScreenItemText = view.FindViewById<TextView>(Resource.Id.tvFullScreenItemText);
            LlDeviceDetailsHeader = view.FindViewById<LinearLayout>(Resource.Id.llDeviceDetailsHeader);
            IvDeviceDetailsHeaderArrow = view.FindViewById<ImageView>(Resource.Id.ivDeviceDetailsHeaderArrow);
            LlFullScreenItem = view.FindViewById<LinearLayout>(Resource.Id.llFullScreenItem);

            // OverviewMonitoringCell
            IvDetailsDeviceSettingsAlarmImage = view.FindViewById<ImageView>(Resource.Id.ivDetailsDeviceSettingsAlarmImage);
            TvDetailsDeviceSettingsAlarmCode = view.FindViewById<TextView>(Resource.Id.tvDetailsDeviceSettingsAlarmCode);
            TvDetailsDeviceSettingsAlarmDescription = view.FindViewById<TextView>(Resource.Id.tvDetailsDeviceSettingsAlarmDescription);
            IvAlarmDescriptionInfo = view.FindViewById<ImageView>(Resource.Id.ivAlarmDescriptionInfo);
            TvDetailsDeviceSettingsTitleLabel = view.FindViewById<TextView>(Resource.Id.tvDetailsDeviceSettingsTitleLabel);
            TvDetailsDeviceSettingsDetailsLabel = view.FindViewById<TextView>(Resource.Id.tvDetailsDeviceSettingsDetailsLabel);
            IvOverviewMonitoringInfo = view.FindViewById<ImageView>(Resource.Id.ivOverviewMonitoringInfo);

            // ConfigurationEnumItem
            TvConfigurationEnumTitleLabel = view.FindViewById<TextView>(Resource.Id.tvConfigurationEnumTitleLabel);
            TvConfigurationValue = view.FindViewById<TextView>(Resource.Id.tvConfigurationValue);
            IbAssociatedError = view.FindViewById<ImageButton>(Resource.Id.ibAssociatedError);
            LlConfigurationEnumItem = view.FindViewById<LinearLayout>(Resource.Id.llConfigurationEnumItem);
            LlConfigItemRoot = view.FindViewById<LinearLayout>(Resource.Id.llConfigItemRoot);
            LlConfigItemValue = view.FindViewById<LinearLayout>(Resource.Id.llConfigItemValue);
            toolTipsManager = new ToolTipsManager();

            LlDetailsItem = view.FindViewById<LinearLayout>(Resource.Id.llDetailsItem);
            LlDetailsAlarm = view.FindViewById<LinearLayout>(Resource.Id.llDetailsAlarm);

            LLitemSeparatorColor = view.FindViewById<LinearLayout>(Resource.Id.llitemSeparatorColor);
        }

        /// <summary>
        /// The arrow points to the expanded or collapsed state and is tinted with the theme's
        /// header icon color using Multiply, which scales the drawable's own colors.
        /// </summary>
        public void SetHeader(string title, bool expanded)
        {
            TvDetailsDeviceSettingsHeaderTitleLabel.Text = title;
            Drawable img = ContextCompat.GetDrawable(context, expanded ? Resource.Drawable.arrow : Resource.Drawable.arrow_collapsed);
            img.SetColorFilter(Color.ParseColor(
                            FactoryFacade.Factory.Config.Theme.device_settings_header_icon), PorterDuff.Mode.Multiply);

            IvDeviceDetailsHeaderArrow.SetImageDrawable(img);

        }

        /// <summary>
        /// Enabled rows get black text and disabled ones the theme's disconnected color. The last
        /// row's separator is white so it blends into the background. The help icon is made
        /// Invisible rather than Gone, so text alignment stays the same whether or not help exists.
        /// </summary>
        public void SetOverviewMonitoringItem(string title, string details, string holderTag, bool hasHelpText, bool isLast, bool isEnabled = false )
        {
            TvDetailsDeviceSettingsTitleLabel.Text = title;
            TvDetailsDeviceSettingsDetailsLabel.Text = details;

            Color bgColor2 = context.GetResourceColor(Resource.Color.itemBackgroundColor);
            Color textColor2 = Color.ParseColor(isEnabled ? "#000000" : FactoryFacade.Factory.Config.Theme.card_disconnected_unexpectedly);
            Color sepColor2 = context.GetResourceColor(isLast ? Resource.Color.white : Resource.Color.itemSeparatorColor);
            
            LlDetailsItem.SetBackgroundColor(bgColor2);
            TvDetailsDeviceSettingsTitleLabel.SetTextColor(textColor2);
            TvDetailsDeviceSettingsDetailsLabel.SetTextColor(textColor2);
            LLitemSeparatorColor.SetBackgroundColor(sepColor2);


            IvOverviewMonitoringInfo.Visibility = hasHelpText ? ViewStates.Visible : ViewStates.Invisible;

            //Tags
            TvDetailsDeviceSettingsTitleLabel.Tag = holderTag;
            TvDetailsDeviceSettingsDetailsLabel.Tag = holderTag;
            LlDetailsItem.Tag = holderTag;
            IvOverviewMonitoringInfo.Tag = holderTag;
        }

        /// <summary>
        /// Shows the tooltip built during the last bind that had an error, so call it only after
        /// SetConfigurationInputItem with hasError true.
        /// </summary>
        public void ShowAssociatedError()
        {
            toolTipsManager.Show(toolTip);
        }

        /// <summary>
        /// Non-writable values use the disconnected theme color. An error shows the error button
        /// and builds a red tooltip left of the value view inside the row root. Without an error,
        /// any open tooltip on the value is dismissed and the button is removed from layout.
        /// </summary>
        public void SetConfigurationInputItem(string title, string value, bool isValid, bool shouldHighlight, bool hasError, string errorText,bool isWritable, bool isLast = false)
        {
            TvConfigurationEnumTitleLabel.Text = title;
            TvConfigurationValue.Text = value;


            TvConfigurationEnumTitleLabel.SetTextColor(Color.ParseColor(isWritable ? "#000000" : FactoryFacade.Factory.Config.Theme.card_disconnected_unexpectedly));
            TvConfigurationValue.SetTextColor(Color.ParseColor(isWritable ? "#000000" : FactoryFacade.Factory.Config.Theme.card_disconnected_unexpectedly));

            if (hasError)
            {
                IbAssociatedError.Visibility = ViewStates.Visible;

                var toolTipBuilder = new ToolTip.Builder(this.activity, TvConfigurationValue,
                        LlConfigItemRoot, errorText, ToolTip.PositionLeftTo);
                toolTipBuilder.SetBackgroundColor((int)"#FF0000".ToColor());
                toolTipBuilder.SetAlign(ToolTip.AlignCenter);
                toolTip = toolTipBuilder.Build();
            }
            else
            {
                toolTipsManager.FindAndDismiss(TvConfigurationValue);
                IbAssociatedError.Visibility = ViewStates.Gone;
            }

            // Highlighting needs both flags: shouldHighlight true with isValid false still gives a
            // white background.
            Color cBgColor = activity.GetResourceColor(shouldHighlight && isValid ? Resource.Color.itemHighlightColor : Resource.Color.white);
            Color sepColor = context.GetResourceColor(isLast ? Resource.Color.white : Resource.Color.itemSeparatorColor);
            LlConfigurationEnumItem.SetBackgroundColor(cBgColor);
            LLitemSeparatorColor.SetBackgroundColor(sepColor);
        }

        /// <summary>
        /// The alarm icon is tinted by severity only while the alarm is active: Critical, Alarm and
        /// Warning map to critical, serious and minor colors, and anything else or an inactive
        /// alarm uses the normal color. Text uses itemTextColor when active and the normal color
        /// otherwise.
        /// </summary>
        public void SetAlarm(Ixnemex.Core.Models.AlarmSeverity alarmSeverity, string code, string description, bool isActive, bool hasHelpText)
        {
            Color tColor;
            Color textColor = isActive ? context.GetResourceColor(Resource.Color.itemTextColor) : context.GetResourceColor(Resource.Color.colorNormal);

            TvDetailsDeviceSettingsAlarmCode.Text = code;
            TvDetailsDeviceSettingsAlarmDescription.Text = description;

            if (isActive)
            {
                switch (alarmSeverity)
                {
                    case Ixnemex.Core.Models.AlarmSeverity.Critical:
                        tColor = context.GetResourceColor(Resource.Color.colorCritical);
                        break;

                    case Ixnemex.Core.Models.AlarmSeverity.Alarm:
                        tColor = context.GetResourceColor(Resource.Color.colorSerious);
                        break;
                    case Ixnemex.Core.Models.AlarmSeverity.Warning:
                        tColor = context.GetResourceColor(Resource.Color.colorMinor);
                        break;
                    default:
                        tColor = context.GetResourceColor(Resource.Color.colorNormal);
                        break;
                }
            }
            else
            {
                tColor = context.GetResourceColor(Resource.Color.colorNormal);
            }
            if (hasHelpText)
            {
                IvAlarmDescriptionInfo.Visibility = ViewStates.Visible;
            }
            else
            {
                // Gone here, unlike the monitoring row's Invisible, so the description takes the
                // icon's space when no help exists.
                IvAlarmDescriptionInfo.Visibility = ViewStates.Gone;
            }
            TvDetailsDeviceSettingsAlarmCode.SetTextColor(textColor);
            TvDetailsDeviceSettingsAlarmDescription.SetTextColor(textColor);
            IvDetailsDeviceSettingsAlarmImage.SetColorFilter(tColor);
        }

    }
}
