// A stand-in for Android.Widget of Mono.Android, not the real library: plain widgets that keep their
// state and raise their events when the code (or a test) changes them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public enum ChoiceMode
    {
        None = 0,
        Multiple = 2,
    }

    public enum ImageViewScaleType
    {
        Center,
    }

    /// <summary>A toast is written to the console; the texts shown are kept for the host.</summary>
    public class Toast : Java.Lang.Object
    {
        private static readonly List<string> shown = new List<string>();

        private string text;

        public Toast(Context context)
        {
        }

        private Toast(string text)
        {
            this.text = text;
        }

        public View View { get; set; }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text) { Duration = duration };

        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.Resources.GetString(resId)) { Duration = duration };

        public void SetText(string s)
        {
            text = s;
        }

        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        /// <summary>Host hook: the texts of the toasts shown so far, the last shown last.</summary>
        public static IReadOnlyList<string> Shown
        {
            get
            {
                lock (shown)
                {
                    return shown.ToArray();
                }
            }
        }

        public virtual void Show()
        {
            var message = text ?? (View as TextView)?.Text ?? View?.ToString();
            lock (shown)
            {
                shown.Add(message);
            }
            Console.WriteLine("[Toast] " + message);
        }

        public virtual void Cancel()
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public GravityFlags Gravity { get; set; }
        }

        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs)
        {
        }

        internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);
    }

    public class LinearLayout : ViewGroup
    {
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; }
        }

        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public GravityFlags Gravity { get; set; }

        public void SetGravity(GravityFlags gravity)
        {
            Gravity = gravity;
        }

        internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);
    }

    public class RelativeLayout : ViewGroup
    {
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            private readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public void AddRule(LayoutRules verb)
            {
                rules[verb] = -1;
            }

            public void AddRule(LayoutRules verb, int subject)
            {
                rules[verb] = subject;
            }
        }

        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);
    }

    public enum LayoutRules
    {
        Below = 3,
        AlignParentBottom = 12,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130,
    }

    public class TextView : View
    {
        public interface IOnEditorActionListener
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }

        private string text = string.Empty;
        private IOnEditorActionListener editorActionListener;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs)
        {
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public virtual string Text
        {
            get => text;
            set
            {
                var old = text ?? string.Empty;
                var now = value ?? string.Empty;
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, now.Length));
                text = now;
                TextChanged?.Invoke(this, new TextChangedEventArgs(now, 0, old.Length, now.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(null));
            }
        }

        public virtual string Hint { get; set; }

        public InputTypes InputType { get; set; }

        public ImeAction ImeOptions { get; set; }

        public float TextSize { get; set; } = 14f;

        public Typeface Typeface { get; set; }

        public GravityFlags Gravity { get; set; }

        public int CurrentTextColor { get; private set; }

        public string Error { get; set; }

        public Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }

        public void SetText(string value, BufferType type)
        {
            Text = value;
        }

        public void SetText(int resid)
        {
            Text = Context.Resources.GetString(resid);
        }

        public void SetText(Java.Lang.ICharSequence value, BufferType type)
        {
            Text = value?.ToString();
        }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color.ToArgb();
        }

        public void SetTextColor(Android.Content.Res.ColorStateList colors)
        {
            CurrentTextColor = colors.DefaultColor;
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            Typeface = tf;
        }

        public void SetTextAppearance(int resId)
        {
        }

        public void SetTextAppearance(Context context, int resId)
        {
        }

        public void SetMaxLines(int maxLines)
        {
        }

        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
        }

        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
        }

        private readonly Drawable[] compoundDrawables = new Drawable[4];

        /// <summary>Start, top, end and bottom drawables by resource id (0 for none), sized to their own bounds.</summary>
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom)
        {
            var ids = new[] { start, top, end, bottom };
            for (int i = 0; i < 4; i++)
            {
                compoundDrawables[i] = ids[i] == 0 ? null : Context.Resources.GetDrawable(ids[i]);
            }
        }

        /// <summary>Left, top, right and bottom drawables.</summary>
        public Drawable[] GetCompoundDrawables() => (Drawable[])compoundDrawables.Clone();

        public void SetOnEditorActionListener(IOnEditorActionListener l)
        {
            editorActionListener = l;
        }

        /// <summary>Raises the editor action, as the keyboard's action key would.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            if (editorActionListener != null && editorActionListener.OnEditorAction(this, actionCode, null))
            {
                return true;
            }
            var args = new EditorActionEventArgs(true, actionCode, null);
            EditorAction?.Invoke(this, args);
            return EditorAction != null && args.Handled;
        }
    }

    public enum BufferType
    {
        Normal = 0,
        Editable = 2,
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        public void SetSelection(int index)
        {
            SelectionStart = SelectionEnd = index;
        }

        public void SetSelection(int start, int stop)
        {
            SelectionStart = start;
            SelectionEnd = stop;
        }
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context)
        {
        }

        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int Threshold { get; set; }

        public IListAdapter Adapter { get; set; }

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        /// <summary>Chooses a suggestion, as a tap on the drop-down row would.</summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new AdapterView.ItemClickEventArgs(null, view, position, id));
            return ItemClick != null;
        }

        public void ShowDropDown()
        {
        }

        public void DismissDropDown()
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class CompoundButton : Button
    {
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }

        private bool isChecked;

        public CompoundButton(Context context) : base(context)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                    (Parent as RadioGroup)?.ChildChecked(this);
                }
            }
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context)
        {
        }

        public Switch(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }

    public class RadioGroup : LinearLayout
    {
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; }
        }

        public RadioGroup(Context context) : base(context)
        {
        }

        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int CheckedRadioButtonId { get; private set; } = -1;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Check(int id)
        {
            var b = FindViewById(id) as CompoundButton;
            if (b != null)
            {
                b.Checked = true;
            }
            else
            {
                ChildCheckedId(id);
            }
        }

        internal void ChildChecked(CompoundButton button)
        {
            if (!button.Checked)
            {
                return;
            }
            for (int i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is CompoundButton c && c != button)
                {
                    c.Checked = false;
                }
            }
            ChildCheckedId(button.Id);
        }

        private void ChildCheckedId(int id)
        {
            CheckedRadioButtonId = id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Drawable Drawable { get; private set; }

        public int ImageResource { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
            Drawable = new ColorDrawable(Color.Transparent);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        public void SetColorFilter(Color color)
        {
        }

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int Progress { get; set; }

        public int Max { get; set; } = 100;
    }

    public class NumberPicker : LinearLayout
    {
        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(int oldVal, int newVal)
            {
                OldVal = oldVal;
                NewVal = newVal;
            }

            public int OldVal { get; }
            public int NewVal { get; }
        }

        private int value;

        public NumberPicker(Context context) : base(context)
        {
        }

        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<ValueChangeEventArgs> ValueChanged;

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public DescendantFocusability DescendantFocusability { get; set; }

        private string[] displayedValues;

        public int Value
        {
            get => value;
            set
            {
                var old = this.value;
                this.value = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (old != this.value)
                {
                    ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, this.value));
                }
            }
        }
    }

    public enum DescendantFocusability
    {
    }

    public class DatePicker : FrameLayout
    {
        public class DateChangedEventArgs : EventArgs
        {
            public DateChangedEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
        }

        public DatePicker(Context context) : base(context)
        {
            var now = DateTime.Now;
            Year = now.Year;
            Month = now.Month - 1;
            DayOfMonth = now.Day;
        }

        public DatePicker(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public event EventHandler<DateChangedEventArgs> DateChanged;

        public int Year { get; private set; }

        /// <summary>Zero based, as on Android.</summary>
        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public long MinDate { get; set; }

        public long MaxDate { get; set; }

        public DateTime DateTime
        {
            get => new DateTime(Year, Month + 1, DayOfMonth);
            set => UpdateDate(value.Year, value.Month - 1, value.Day);
        }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
            DateChanged?.Invoke(this, new DateChangedEventArgs(year, month, dayOfMonth));
        }

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
        }

        public interface IOnDateChangedListener
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }

    public class TimePicker : FrameLayout
    {
        public class TimeChangedEventArgs : EventArgs
        {
            public TimeChangedEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }
            public int Minute { get; }
        }

        private int hour;
        private int minute;

        public TimePicker(Context context) : base(context)
        {
            hour = DateTime.Now.Hour;
            minute = DateTime.Now.Minute;
        }

        public TimePicker(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public event EventHandler<TimeChangedEventArgs> TimeChanged;

        public int Hour
        {
            get => hour;
            set
            {
                hour = value;
                TimeChanged?.Invoke(this, new TimeChangedEventArgs(hour, minute));
            }
        }

        public int Minute
        {
            get => minute;
            set
            {
                minute = value;
                TimeChanged?.Invoke(this, new TimeChangedEventArgs(hour, minute));
            }
        }

        public void SetIs24HourView(Java.Lang.Boolean is24HourView)
        {
        }

        public interface IOnTimeChangedListener
        {
            void OnTimeChanged(TimePicker view, int hourOfDay, int minute);
        }

        private IOnTimeChangedListener timeChangedListener;

        public void SetOnTimeChangedListener(IOnTimeChangedListener l)
        {
            timeChangedListener = l;
            TimeChanged += (s, e) => timeChangedListener?.OnTimeChanged(this, e.HourOfDay, e.Minute);
        }
    }

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }

        internal event EventHandler DataSetChanged;
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => null;
    }

    public class ArrayAdapter<T> : BaseAdapter<T>
    {
        private readonly List<T> items;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            items = new List<T>(objects);
        }

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
        {
            items = new List<T>(objects);
        }

        public override T this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var tv = convertView as TextView ?? new TextView(parent?.Context);
            tv.Text = items[position]?.ToString();
            return tv;
        }
    }

    public class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id)
            {
            }
        }

        public AdapterView(Context context) : base(context)
        {
        }

        public AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        private IListAdapter adapter;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        /// <summary>The adapter's items are the children, built again when its data changes.</summary>
        public virtual IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                {
                    old.DataSetChanged -= OnDataSetChanged;
                }
                adapter = value;
                if (adapter is BaseAdapter added)
                {
                    added.DataSetChanged += OnDataSetChanged;
                }
                OnDataSetChanged(this, EventArgs.Empty);
            }
        }

        private void OnDataSetChanged(object sender, EventArgs e)
        {
            RemoveAllViews();
            for (int i = 0; i < (adapter?.Count ?? 0); i++)
            {
                AddView(adapter.GetView(i, null, this));
            }
        }

        public int SelectedItemPosition { get; private set; } = -1;

        /// <summary>Raises the item click, as a tap on the row would.</summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }

        public void SetSelection(int position)
        {
            SelectedItemPosition = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ChoiceMode ChoiceMode { get; set; }

        public void SetItemChecked(int position, bool value)
        {
        }
    }

    public class GridView : AdapterView
    {
        public GridView(Context context) : base(context)
        {
        }

        public GridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public GridView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs)
        {
        }

        public void InvalidateViews()
        {
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow(View contentView, int width, int height)
        {
            ContentView = contentView;
        }

        public View ContentView { get; set; }

        public bool IsShowing { get; private set; }

        public bool Focusable { get; set; }

        public void Dismiss()
        {
            IsShowing = false;
        }

        public void SetBackgroundDrawable(Drawable background)
        {
        }
    }
}
