/*
 * Adapter that shows the widgets of a device view model as tiles, one per entry of Model.Widgets.
 * GetView reuses a recycled view only when its tag names the same widget type; otherwise it
 * inflates a layout for that type. It then fills the view: measure, text and localized-toggle
 * widgets write value, unit and description into a shared tile layout, and status-icon widgets
 * pick and tint an icon from the theme colours. Texts go through Model.Localizer for the current
 * culture's two-letter language when a localizer is present and fall back to the raw text
 * otherwise.
 */
using System;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using CC.Utilities;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.ViewModel;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class DevicePropertiesGridAdapter : BaseAdapter<IWidget>
    {
        private readonly Android.Content.Context mContext;
        public readonly DeviceViewModel Model;

        public override IWidget this[int position]
        {
            get { return Model.Widgets[position]; }
        }

        public override int Count
        {
            get { return Model.Widgets.Count; }
        }

        public DevicePropertiesGridAdapter(Android.Content.Context context, DeviceViewModel model)
        {
            mContext = context;
            this.Model = model;
        }

        /// <summary>
        /// The id is the widget's hash code, so its stability follows that widget type's
        /// GetHashCode.
        /// </summary>
        public override long GetItemId(int position)
        {
            return this[position].GetHashCode();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView = null;

            var item = this[position];

            // The tag holds the full type name written at the end of this method, so a view is
            // reused only for a widget of exactly the same type; measure, text and toggle widgets
            // share a layout but still never swap views.
            if (convertView.IsNotNull() && convertView.Tag.ToString() == item.GetType().ToString())
            {
                itemView = convertView;
            }

            if (itemView == null)
            {
                switch (item)
                {
                    case MeasureWidget measureWidget:
                        itemView = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.tile_maintenance_widget, parent, false);
                        break;
                    case TextWidget textWidget:
                        itemView = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.tile_maintenance_widget, parent, false);
                        break;
                    case LocalizedToggleWidget toggleWidget:
                        itemView = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.tile_maintenance_widget, parent, false);
                        break;
                    case RxStatusIconWidget widget:
                        itemView = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.item_view_icon, parent, false);
                        break;
                }
            }

            if (item is MeasureWidget measure)
            {
                var data = itemView.FindViewById<TextView>(Resource.Id.tileTxtValue);
                var unit = itemView.FindViewById<TextView>(Resource.Id.tileTextMeasure);
                var description = itemView.FindViewById<TextView>(Resource.Id.tileTextDescription);

                // Blank values show "/"; anything else is parsed with the current culture and
                // shown with one decimal, so "7" becomes "7.0", and text that does not parse
                // becomes "0.0" because TryParse leaves val at zero.
                var displayValue = String.IsNullOrWhiteSpace(measure.Value) ? "/" : measure.Value;
                if (displayValue != "/"){
                    Double.TryParse(displayValue, out double val); 
                    displayValue = val.ToString("0.0");
                }
                data.Text = displayValue;
                // If there is no localizer or it returns null, the untranslated description and
                // unit are shown.
                description.Text = Model.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, measure.Description) ?? measure.Description;
                var displayUnit = Model.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, measure.Unit) ?? measure.Unit;
                unit.Text = displayUnit;
            }
            
            if (item is TextWidget text)
            {
                var data = itemView.FindViewById<TextView>(Resource.Id.tileTxtValue);
                var unit = itemView.FindViewById<TextView>(Resource.Id.tileTextMeasure);
                var description = itemView.FindViewById<TextView>(Resource.Id.tileTextDescription);

                // Item1 holds the value and Item3 the description; a null value shows as "...",
                // and the unit field is cleared.
                var displayValue = text.Data.Item1 ?? "...";

                data.Text = Model.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, displayValue)  ?? displayValue;
                description.Text = Model.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, text.Data.Item3) ?? text.Data.Item3;
                unit.Text = "";
                
            }
            
            if (item is LocalizedToggleWidget toggle)
            {
                var data = itemView.FindViewById<TextView>(Resource.Id.tileTxtValue);
                var unit = itemView.FindViewById<TextView>(Resource.Id.tileTextMeasure);
                var description = itemView.FindViewById<TextView>(Resource.Id.tileTextDescription);

                // Without a localizer the raw Item1 and Item2 are shown; with one, the widget
                // localizes its own value and description.
                data.Text = Model.Localizer == null ? toggle.Data.Item1 : toggle.LocalizedValue(Model.Localizer);
                description.Text = Model.Localizer == null ? toggle.Data.Item2 : toggle.LocalizedDescription(Model.Localizer);
                unit.Text = "";
            }
            else if (item is RxStatusIconWidget widget)
            {
                var icon = itemView.FindViewById<TextView>(Resource.Id.iconesNotifTxt);
                var imageView = itemView.FindViewById<ImageView>(Resource.Id.iconesNotifImg);
                // The help icon is the fallback, so an unknown IconId shows it untinted.
                var resource = ContextCompat.GetDrawable(mContext, Resource.Drawable.ic_help_white);

                switch (widget.IconId)
                {
                    case "compressor-stopped":
                        // Mutate gives this drawable its own state, so tinting it does not change
                        // other uses of the same cycle drawable.
                        resource = ContextCompat.GetDrawable(mContext, Resource.Drawable.cycle).Mutate();
                        resource.SetColorFilter(
                            Color.ParseColor(FactoryFacade.Factory.Config.Theme.compressor_stopped),
                            PorterDuff.Mode.Multiply);
                        break;
                    case "compressor-running":
                        resource = ContextCompat.GetDrawable(mContext, Resource.Drawable.cycle).Mutate();
                        resource.SetColorFilter(
                            Color.ParseColor(FactoryFacade.Factory.Config.Theme.compressor_running),
                            PorterDuff.Mode.Multiply);
                        break;
                    case "compressor-fault":
                        resource = ContextCompat.GetDrawable(mContext, Resource.Drawable.cycle_alert);
                        resource.SetColorFilter(
                            Color.ParseColor(FactoryFacade.Factory.Config.Theme.alarms_fault),                            
                            PorterDuff.Mode.Multiply);
                        break;
                    default:
                        break;
                }

                imageView.SetImageDrawable(resource);
                
                icon.Text = string.Empty;

                // Shows "/" when there is no TextId, no localizer, or the localizer returns null.
                icon.Text = (widget.TextId != null ? Model.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, widget.TextId) : null) ?? "/";
            }
            
            // Recorded so the reuse check at the top accepts this view only for the same widget
            // type next time.
            itemView.Tag = item.GetType().ToString();

            return itemView;
        }

    }
}
