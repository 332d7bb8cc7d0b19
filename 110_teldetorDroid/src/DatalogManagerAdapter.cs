/*
 * Feeds the datalog list of a DatalogManagerViewModel into a RecyclerView and gives each row a
 * popup menu to share, delete, upload or graph that row's datalog. The item count and row text
 * come from Model.DataSource and the model indexer. The row position travels through the view Tag:
 * OnBindViewHolder stamps it and the button click reads it back. That lets a handler wired once
 * per holder in OnCreateViewHolder act on whichever row the holder currently shows. A subscription
 * to the model's DataSourceChanged redraws the whole list, and the owner must call DisposeAdapter
 * to drop it.
 */
using System;
using System.Reactive.Disposables;

using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Support.V7.View.Menu;

using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.App;
using Android.Support.V4.Content;
using Android.Widget;

using Java.IO;
using Android.Net;

using teldetor.ViewModels;
using static teldetor.Services.FactoryFacade;
using static teldetor.Services.Localization.Locale;
using System.Net.Http;
using CALMENO.Mobile.Services.Exceptions;
using CALMENO.Mobile.Services.Http;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Http.Request;
using CALMENO.Mobile.Services.Http.Response;
using CALMENO.Mobile.Services.Serialization;
using CC.OAuth.Authentication;
using teldetor.Services;
using CC.Utilities;
using CC.Utilities.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using CALMENO.Mobile.Services.Logging;

namespace teldetor.Droid
{
    public class DatalogManagerAdapter : RecyclerView.Adapter
    {
        Context context;
        /// <summary>
        /// Null when the context is not an Activity; the popup is then never shown because
        /// RunOnUiThread is skipped, and the share and delete branches rely on it being non-null.
        /// </summary>
        Activity activity => context as Activity;

        DatalogManagerViewModel Model { get; set; }

        /// <summary>
        /// Raised with the row position when the graph item is picked; the screen supplies the
        /// navigation handler.
        /// </summary>
        EventHandler<int> OnItemGraphClick { get; set; }

        /// <summary>
        /// Holds the model subscription made in the constructor until DisposeAdapter releases it.
        /// </summary>
        CompositeDisposable subscribers = new CompositeDisposable();

        public DatalogManagerAdapter(Context context, DatalogManagerViewModel Model, EventHandler<int> OnItemGraphClick)
        {
            this.context = context;
            this.Model = Model;
            // Every change notification from the model triggers a full NotifyDataSetChanged, so
            // all visible rows are rebound rather than updated one by one.
            subscribers.Add(this.Model.DataSourceChanged.Subscribe(x => NotifyDataSetChanged()));
            this.OnItemGraphClick = OnItemGraphClick;
        }

        /// <summary>
        /// Read on each call, so the count follows whatever list the model currently exposes as
        /// DataSource.
        /// </summary>
        public override int ItemCount { get { return Model.DataSource.Count; } }

        public override int GetItemViewType(int position)
        {
            // Only one row layout is used, so the base default view type is kept for every
            // position.
            return base.GetItemViewType(position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView attaches the row view itself.
            var itemView = LayoutInflater.From(context).Inflate(Resource.Layout.datalogManagerItemView, parent, false);
            var viewHolder = new DatalogManagerItemViewHolder(itemView, context);

            // Attached once per holder, not per bind, so the position is read from the Tag at
            // click time instead of being captured here.
            viewHolder.IbDatalogManagerItem.Click += (sender, e) =>
            {
                // The Tag is the boxed int written by SetTag in OnBindViewHolder; a holder last
                // bound to row 3 yields position 3.
                var position = (int)(sender as View).Tag;

                activity?.RunOnUiThread(() =>
                {
                    var popupMenu = new Android.Support.V7.Widget.PopupMenu(context, viewHolder.IbDatalogManagerItem);
                    popupMenu.MenuInflater.Inflate(Resource.Menu.datalogMenu, popupMenu.Menu);

                    //set color for all menu items
                    for (var i = 0; i < 4; i++)
                    {
                        var icon = popupMenu.Menu.GetItem(i).Icon;
                        icon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
                    }

                    // The MenuPopupHelper shows the menu instead of popupMenu.Show so icons are
                    // forced visible and the popup is right-aligned on the row button.
                    var menuPopupHelper = new MenuPopupHelper(context, popupMenu.Menu as MenuBuilder, viewHolder.IbDatalogManagerItem);
                    menuPopupHelper.SetForceShowIcon(true);
                    menuPopupHelper.Gravity = (int)GravityFlags.Right;

                    //set visibility for menu items - State: LOCAL
                    var uploadDatalogMenuItem = popupMenu.Menu.FindItem(Resource.Id.uploadDatalogItem);
                    // Upload is offered only while the model is in the Local state.
                    uploadDatalogMenuItem.SetVisible(Model.State == DatalogManagerState.Local);
                    var graphMenuItem = popupMenu.Menu.FindItem(Resource.Id.graphDatalogItem);

                    UiExtensions.Translate(popupMenu.Menu);
                    // The position read from the clicked row is captured here, so every action
                    // below works on that index.
                    popupMenu.MenuItemClick += (o, eventArgs) =>
                    {
                        switch (eventArgs.Item.ItemId)
                        {
                            case Resource.Id.shareDatalogItem:
                                var sharingIntent = new Intent(Intent.ActionSend);
                                // Storage turns the stored file path into a full path; if no file
                                // exists there, the share action does nothing.
                                var fileToSend = new File(Factory.Storage.GetFullPath(Model[position].FilePath));

                                if (fileToSend.Exists())
                                {
                                    // The FileProvider authority is the package name, so it must
                                    // match the authority of the provider the app declares.
                                    var fileUri = FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName, fileToSend);

                                    // Lets the app chosen in the chooser read the content URI.
                                    sharingIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
                                    sharingIntent.SetType("application/pdf");
                                    sharingIntent.PutExtra(Intent.ExtraStream, fileUri);
                                    sharingIntent.PutExtra(Intent.ExtraSubject, DatalogSubject);
                                    sharingIntent.PutExtra(Intent.ExtraText, DatalogFrom + ": " + Model[position].CompressorSerialNumber);

                                    activity.StartActivity(Intent.CreateChooser(sharingIntent, ShareDatalog));
                                }
                                break;
                            case Resource.Id.deleteDatalogItem:
                                // Deletion happens only from the positive button, and the dialog
                                // cannot be cancelled by tapping outside it, so the user must pick
                                // Delete or Cancel.
                                var alert = new Android.Support.V7.App.AlertDialog.Builder(activity);
                                alert.SetTitle(DeleteDatalogPrompt);
                                alert.SetNegativeButton(Cancel, (s, ea) => { });
                                alert.SetPositiveButton(Delete, (s, ea) =>
                                {
                                    Model.DeleteDatalog(position);
                                    Factory.Messages.ShowMessage(Success, "");
                                });
                                alert.SetCancelable(false);
                                var dialog = alert.Show();
                                break;
                            case Resource.Id.uploadDatalogItem:
                                // The upload task is not awaited, so the menu click returns at
                                // once while the upload runs.
                                Model.UploadDatalog(Model[position]).ContinueWith(x => x);
                                break;
                            case Resource.Id.graphDatalogItem:
                                OnItemGraphClick?.Invoke(this, position);
                                break;
                        }
                    };
                    menuPopupHelper.Show();
                });


            };
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var datalogItemViewHolder = holder as DatalogManagerItemViewHolder;

            // Shows name and serial number, with the tint chosen from the model's current state.
            datalogItemViewHolder.SetItem(Model[position].Name, Model[position].CompressorSerialNumber, Model.State);
            // Must run on every bind so the click handler sees the holder's current row.
            datalogItemViewHolder.SetTag(position);
        }

        public void DisposeAdapter()
        {
            // Stops further list refreshes from the model; a disposed CompositeDisposable also
            // disposes anything added to it later.
            subscribers.Dispose();
        }


        /// <summary>
        /// Applies the theme navbar tint with Multiply to the delete, add, upload and graph
        /// drawables.
        /// </summary>
        void InitOptionMenuIconColors()
        {
            var tempIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.delete);
            tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            tempIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.addWhite);
            tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            tempIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.upload);
            tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            tempIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.graph);
            tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
        }
    }
}
