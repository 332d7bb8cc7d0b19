// A stand-in for the Android menu implementation, not the real library: menus and items that keep values.
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;

namespace Android.Support.V7.View.Menu
{
    using Android.Views;

    /// <summary>The menu that inflated menus and popup menus fill.</summary>
    public class MenuBuilder : Java.Lang.Object, ISubMenu
    {
        public MenuBuilder(Android.Content.Context context)
        {
        }

        /// <summary>Called with the item chosen (a popup menu raises its item click).</summary>
        internal Action<IMenuItem> ItemChosen { get; set; }

        private readonly List<SimpleMenuItem> items = new List<SimpleMenuItem>();

        public int Size() => items.Count;

        public IMenuItem GetItem(int index) => items[index];

        public IMenuItem FindItem(int id) => items.Find(i => i.ItemId == id);

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new SimpleMenuItem(itemId, title) { Order = items.Count };
            items.Add(item);
            return item;
        }

        public void Clear() => items.Clear();

        public void RemoveItem(int id) => items.RemoveAll(i => i.ItemId == id);
    }

    public class SimpleMenuItem : Java.Lang.Object, IMenuItem
    {
        internal SimpleMenuItem(int id, string title)
        {
            ItemId = id;
            TitleFormatted = new Java.Lang.String(title);
        }

        public int ItemId { get; }

        public int Order { get; internal set; }

        public View ActionView { get; internal set; }

        public ISubMenu SubMenu { get; internal set; }

        public Java.Lang.ICharSequence TitleFormatted { get; private set; }

        public bool IsVisible { get; private set; } = true;

        public bool IsChecked { get; private set; }

        public bool IsEnabled { get; private set; } = true;

        public Drawable Icon { get; private set; }

        public IMenuItem SetTitle(string title)
        {
            TitleFormatted = new Java.Lang.String(title);
            return this;
        }

        public IMenuItem SetTitle(Java.Lang.ICharSequence title)
        {
            TitleFormatted = title;
            return this;
        }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetIcon(Drawable icon)
        {
            Icon = icon;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            Icon = new ColorDrawable();
            return this;
        }

        public IMenuItem SetChecked(bool check)
        {
            IsChecked = check;
            return this;
        }
    }
}

namespace Android.Support.V7.View.Menu
{
    using Android.Content;
    using Android.Views;

    /// <summary>
    /// Shows a menu anchored to a view; the popup showing is kept for the host (Showing), and an item is chosen
    /// through PerformItemClick, which hands it to the menu's owner (the popup menu's item click).
    /// </summary>
    public class MenuPopupHelper : Java.Lang.Object
    {
        public MenuPopupHelper(Context context, MenuBuilder menu, View anchorView)
        {
            Menu = menu;
        }

        /// <summary>Host hook: the popup menu on the screen, or null.</summary>
        public static MenuPopupHelper Showing { get; private set; }

        public MenuBuilder Menu { get; }

        public bool IsShowing { get; private set; }

        public int Gravity { get; set; }

        public void SetForceShowIcon(bool forceShow)
        {
        }

        public void Show()
        {
            IsShowing = true;
            Showing = this;
        }

        public void Dismiss()
        {
            IsShowing = false;
            if (Showing == this)
            {
                Showing = null;
            }
        }

        /// <summary>Chooses a visible item, as a tap on it would; the popup closes.</summary>
        public void PerformItemClick(IMenuItem item)
        {
            Dismiss();
            Menu.ItemChosen?.Invoke(item);
        }
    }
}
