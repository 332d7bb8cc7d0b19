/*
 * Feeds the model's SettingsList into a RecyclerView, using a switch row for switch view models
 * and a tappable row for all other items. Row handlers are attached once, when a holder is
 * created, and find their item through the view's Tag, which binding sets to the current position.
 * A tap on a row that has a page reports it through the page-selected handler, and repeated taps
 * on the version row unlock extra features. A change to the demo-mode switch is held back until
 * the user confirms it in a dialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Droid.Adapters.ViewHolders;
using teldetor.ViewModels;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.Droid
{
    public class MasterApplicationSettingsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// These view type ids are returned by GetItemViewType and checked in OnCreateViewHolder.
        /// </summary>
        const int NORMAL_ITEM = 0;
        const int SWITCH_ITEM = 1;
        readonly Context mContext;
        Activity Activity { get { return mContext as Activity; } }
        readonly bool PhoneMode;
        ApplicationSettingsViewModel Model;
        readonly EventHandler<BaseMenuAppSettingsViewModel> OnPageSelect;
        IServiceFactory factory;

        /// <summary>
        /// Counts taps on the version row and is never reset.
        /// </summary>
        int versionClickCounter;
        public MasterApplicationSettingsAdapter(IServiceFactory factory, Context mContext, ApplicationSettingsViewModel Model, bool PhoneMode, EventHandler<BaseMenuAppSettingsViewModel> PageSelected)
        {
            this.mContext = mContext;
            this.Model = Model;
            this.PhoneMode = PhoneMode;
            this.OnPageSelect = PageSelected;
            this.factory = factory;
        }

        /// <summary>
        /// The row kind depends only on the item's runtime type, so a position keeps the same
        /// layout unless the list changes.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (Model.SettingsList[position] is BaseSwitchViewModel)
                return SWITCH_ITEM;

            return NORMAL_ITEM;
        }

        public override int ItemCount => Model.SettingsList.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder;
            if (viewType == SWITCH_ITEM)
            {
                View itemView = LayoutInflater.From(mContext)
                        .Inflate(teldetor.Droid.Resource.Layout.SettingsTextSwitchItem, parent, false);
                viewHolder = new TextSwitchItemViewHolder(itemView, mContext);
                var intern = viewHolder as TextSwitchItemViewHolder;
                // The handler is subscribed once per holder, so recycled holders do not pile up
                // handlers, and it reads the position from the Tag when the event fires.
                intern.SwButton.CheckedChange += SwitchChangedHandler;
            }
            else
            {
                View itemView = LayoutInflater.From(mContext)
                                   .Inflate(teldetor.Droid.Resource.Layout.MasterSettingsItem, parent, false);
                viewHolder = new MasterDeviceSettingsViewHolder(
                    itemView,
                    mContext);
                var intern = viewHolder as MasterDeviceSettingsViewHolder;
                intern.LlMasterSettingsItem.Click += async (sender, e) =>
                 {
                     // The Tag holds the position that OnBindViewHolder passed to SetTags, so it
                     // names the row as it was last bound.
                     var position = (int)(sender as LinearLayout).Tag;
                     var model = Model.SettingsList[position];
                     if (model.HasView)
                     {
                         OnPageSelect?.Invoke(sender, Model.SettingsList[position]);
                         // Outside phone mode the whole list is rebound, so SetColors can move the
                         // selection highlight.
                         if (!PhoneMode)
                             NotifyDataSetChanged();
                     }
                     if (model is VersionViewModel)
                     {
                         // Trace: the first and second taps raise the counter from 0 to 1 and then
                         // 2; the third tap and every later one call UnlockFeaturesOption and
                         // rebind the list.
                         if (versionClickCounter < 2)
                             versionClickCounter++;
                         else
                         {
                             Model.UnlockFeaturesOption();
                             NotifyDataSetChanged();
                         }
                     }
                 };
            }
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var settingsModel = Model.SettingsList[position];
            var title = settingsModel.Title;
            var detail = settingsModel.Detail;
            var iconId = Model.GetIconId(settingsModel.IconId);
            if (settingsModel is BaseSwitchViewModel)
            {
                var switchHolder = holder as TextSwitchItemViewHolder;
                switchHolder.SetTags(position);
                switchHolder.SetData(iconId, title, (settingsModel as BaseSwitchViewModel).IsOn);
                return;
            }
            var intern = holder as MasterDeviceSettingsViewHolder;
            var selected = settingsModel.IsSelected;
            // The selected colouring is used only outside phone mode.
            intern.SetColors(!PhoneMode && selected);
            intern.SetTags(position);
            intern.SetData(iconId, title, detail, settingsModel.HasView);
        }

        public void SwitchChangedHandler(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var sw = sender as Android.Widget.Switch;
            // Only changes made while the user is pressing the switch go on; when the code sets
            // Checked, as it does below, the switch is not pressed and the event is ignored.
            if (!sw.Pressed)
                return;

            var position = (int)(sender as Android.Widget.Switch).Tag;
            var settingsModel = Model.SettingsList[position];
            // Demo mode needs confirmation, while every other switch toggles at once and its
            // result is not checked.
            if (settingsModel is DemoModeViewModel)
            {
                bool currentStatus = (settingsModel as BaseSwitchViewModel).IsOn;
                if (currentStatus != e.IsChecked)
                {
                    // We leave the value as it was until we get confirmation from the user
                    sw.Checked = currentStatus;

                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(mContext);
                    builder.SetTitle(Locale.FeedSwitchMessage)
                           .SetPositiveButton(Locale.OK, (s, ea) =>
                           {
                               (settingsModel as BaseSwitchViewModel).ToggleSwitch().ContinueWith(res =>
                               {
                                   // ContinueWith runs off the UI thread, so the switch is updated
                                   // through the activity; this requires the context to be an
                                   // Activity.
                                   this.Activity.RunOnUiThread(() =>
                                   {
                                       // Result throws if the toggle failed, and the list is then
                                       // rebound so the switch shows the model's state again.
                                       try
                                       {
                                           sw.Checked = res.Result;
                                       }
                                       catch (Exception)
                                       {
                                           this.Activity.RunOnUiThread(() => this.NotifyDataSetChanged());
                                       }
                                   });
                               });
                           });
                    // Cancel does nothing, which leaves the switch at the value restored above.
                    builder.SetNegativeButton(Locale.Cancel, (s, ea) =>
                    {
                    });

                    // Because the dialog is not cancelable, it closes only through OK or Cancel.
                    builder.SetCancelable(false);
                    builder.Show();
                }
            }
            else
            {
                (settingsModel as BaseSwitchViewModel).ToggleSwitch().ContinueWith(x => x);
            }
        }
    }
}
