/*
 * General-purpose extension helpers. The event helpers reject null arguments but tolerate having
 * no subscribers, and the sequence helpers split, iterate or fan out values. Section and Many are
 * iterators, so their argument checks and delegate calls run only when the result is enumerated,
 * not when the method is called.
 */
namespace Ixnemex.Common.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using Collections;

    public static class Extensions
    {
        public static void Raise<T>(
            this EventHandler<T> handler,
            object sender,
            T e)
            where T : EventArgs
        {
            // The argument check runs before the null-conditional invoke, so a null e throws even
            // when nobody is subscribed.
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            handler?.Invoke(sender, e);
        }

        public static void Raise(this PropertyChangedEventHandler handler, object sender, string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            handler?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IEnumerable<T> Except<T>(this IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> compareFunc)
            => first.Except(second, new LambdaEqualityComparer<T>(compareFunc));

        public static IEnumerable<IEnumerable<T>> Section<T>(
            this IEnumerable<T> source,
            int length)
        {
            // A zero or negative length could never complete a section, so it is rejected; because
            // this is an iterator, the exception appears on the first MoveNext.
            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(length));
            }

            using var enumerator = source.GetEnumerator();

            var section = new List<T>(length);
            while (enumerator.MoveNext())
            {
                var current = enumerator.Current;

                section.Add(current);

                if (section.Count == length)
                {
                    yield return section.AsReadOnly();
                    // A fresh list is required because AsReadOnly wraps the yielded list instead
                    // of copying it, so reusing the list would change sections already handed out.
                    section = new List<T>(length);
                }
            }

            // Flushes the short tail: 7 items with length 3 yield sections of 3, 3 and 1, and an
            // empty source yields no sections at all.
            if (section.Count > 0)
            {
                yield return section.AsReadOnly();
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IDictionary<TKey, TValue> ToDictionary<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> disguisedDictionary)
            => disguisedDictionary.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static void Iterate<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static void Iterate<T>(this IEnumerable<T> source, Action<T, int> action) =>
            source.Select((item, i) => (item, i)).Iterate(x => action(x.item, x.i));

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static IEnumerable<TTarget> Many<TSource, TTarget>(this TSource source, params Func<TSource, TTarget>[] selectors)
        {
            foreach (var selector in selectors)
            {
                yield return selector(source);
            }
        }
    }
}
