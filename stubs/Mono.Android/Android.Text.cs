// A stand-in for Android.Text of Mono.Android, not the real library.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassPhone = 3,
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(System.Collections.Generic.IEnumerable<char> text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public System.Collections.Generic.IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    /// <summary>Text with spans; the spans are kept beside the text.</summary>
    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        private readonly string text;
        private readonly System.Collections.Generic.List<(Java.Lang.Object What, int Start, int End)> spans = new System.Collections.Generic.List<(Java.Lang.Object, int, int)>();

        public SpannableString(Java.Lang.ICharSequence source)
        {
            text = source?.ToString() ?? string.Empty;
        }

        public int Length() => text.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            spans.Add((what, start, end));
        }

        public override string ToString() => text;
    }

    public interface IEditable : Java.Lang.ICharSequence
    {
    }

    public interface IInputFilter
    {
    }

    public static class Html
    {
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    public interface ITransformationMethod
    {
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }
}

