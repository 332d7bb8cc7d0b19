// A stand-in for Android.App.Dialog / AlertDialog of Mono.Android, not the real library: a dialog keeps its
// content and buttons; showing it writes its title to the console, the dialogs showing are kept for the host
// (Dialog.Showing), and a button is pressed by the code (or the host) through PerformButtonClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Content
{
    public interface IDialogInterface
    {
        void Dismiss();
        void Cancel();
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }
}

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}

namespace Android.App
{

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private static readonly List<Dialog> showing = new List<Dialog>();

        private View content;

        /// <summary>Host hook: the dialogs on the screen, the last shown last.</summary>
        public static IReadOnlyList<Dialog> Showing
        {
            get
            {
                lock (showing)
                {
                    return showing.ToArray();
                }
            }
        }

        public Dialog(Context context)
        {
            Context = context;
        }

        public Dialog(Context context, int themeResId) : this(context)
        {
        }

        public Context Context { get; }

        public Window Window { get; } = new Window();

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public string Title { get; private set; }

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        public event EventHandler ShowEvent;

        public void SetContentView(View view)
        {
            content = view;
        }

        public void SetContentView(int layoutResID)
        {
            content = LayoutInflater.From(Context).Inflate(layoutResID, null);
        }

        public View FindViewById(int id) => content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => content?.FindViewById(id) as T;

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        public virtual void Show()
        {
            IsShowing = true;
            lock (showing)
            {
                showing.Remove(this);
                showing.Add(this);
            }
            Console.WriteLine("[Dialog] " + (Title ?? GetType().Name));
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide()
        {
            IsShowing = false;
            lock (showing)
            {
                showing.Remove(this);
            }
        }

        public virtual void Dismiss()
        {
            if (IsShowing)
            {
                Hide();
                DismissEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        private readonly Dictionary<DialogButtonType, EventHandler<DialogClickEventArgs>> buttons = new Dictionary<DialogButtonType, EventHandler<DialogClickEventArgs>>();
        private EventHandler<DialogClickEventArgs> itemHandler;

        public AlertDialog(Context context) : base(context)
        {
        }

        public string Message { get; internal set; }

        public string[] Items { get; internal set; }

        internal void SetButton(DialogButtonType which, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[which] = handler;
        }

        internal void SetItemHandler(EventHandler<DialogClickEventArgs> handler)
        {
            itemHandler = handler;
        }

        /// <summary>Presses a button of the dialog, as a tap would; the dialog is then dismissed.</summary>
        public void PerformButtonClick(DialogButtonType which)
        {
            if (buttons.TryGetValue(which, out var handler))
            {
                handler?.Invoke(this, new DialogClickEventArgs((int)which));
            }
            Dismiss();
        }

        /// <summary>Chooses an item of a list dialog, as a tap would.</summary>
        public void PerformItemClick(int which)
        {
            itemHandler?.Invoke(this, new DialogClickEventArgs(which));
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private string title;
            private string message;
            private bool cancelable = true;
            private View view;
            private string[] items;
            private EventHandler<DialogClickEventArgs> itemHandler;
            private readonly List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)> buttons = new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder(Context context, int themeResId) : this(context)
            {
            }

            public Context Context => context;

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetTitle(int titleId)
            {
                title = context.Resources.GetString(titleId);
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetView(int layoutResId)
            {
                view = LayoutInflater.From(context).Inflate(layoutResId, null);
                return this;
            }

            public Builder SetIcon(int iconId) => this;

            public Builder SetIcon(Drawable icon) => this;

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((DialogButtonType.Positive, text, handler));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((DialogButtonType.Negative, text, handler));
                return this;
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((DialogButtonType.Neutral, text, handler));
                return this;
            }

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                this.items = items;
                itemHandler = handler;
                return this;
            }

            /// <summary>The dialog class the builder makes.</summary>
            protected virtual AlertDialog NewDialog(Context context) => new AlertDialog(context);

            public AlertDialog Create()
            {
                var dialog = NewDialog(context);
                dialog.Message = message;
                dialog.Items = items;
                dialog.SetTitle(title);
                dialog.SetCancelable(cancelable);
                if (view != null)
                {
                    dialog.SetContentView(view);
                }
                foreach (var b in buttons)
                {
                    dialog.SetButton(b.Item1, b.Item3);
                }
                dialog.SetItemHandler(itemHandler);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
