/*
 * Extension and factory helpers for Option<T>, nearly all built on its Match method, which takes a
 * branch for absence and a branch for a present value. Map, Bind, Apply and their async forms pass
 * None straight through and call the supplied function only for a present value. OrDefault,
 * OrElse, AsReference and AsNullable turn an option back into a plain value, while ToOption,
 * FromNullable, FirstOrNone and Choose turn plain values or sequences into options, treating null
 * input as None.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Ixnemex.Common.Functional.Internal;

namespace Ixnemex.Common.Functional
{
	public static class Option
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Task<Option<U>> BindAsync<T, U>(
			this Option<T> @this,
			Func<T, Task<Option<U>>> f)
		{
			// None yields an already completed task; for a present value, the task returned by f
			// is handed back as is, without awaiting it here.
			return @this.Match(() => Task.FromResult<Option<U>>(Prelude.None), f);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static Task<Option<U>> MapAsync<T, U>(this Option<T> @this, Func<T, Task<U>> f)
		{
			return @this.Match(
				() => Task.FromResult<Option<U>>(Prelude.None),
				async value =>
				{
					var result = await f(value);
					// Unlike Map, a null result from f becomes None rather than being wrapped.
					return result == null ? Option<U>.None : Some(result);
				});
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> Some<T>(T value) => Option<T>.Some(value);

		/// <summary>
		/// The option holds the T? itself; FromNullable is the overload that unwraps it to
		/// Option&lt;T&gt;.
		/// </summary>
		public static Option<T?> Some<T>(T? value) where T : struct => Option<T?>.Some(value);

		public static OptionNone None => OptionNone.Instance;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<U> Map<T, U>(this Option<T> @this, Func<T, U> f)
		{
			return @this.Match(() => None, i => Some(f(i)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<U> Bind<T, U>(this Option<T> @this, Func<T, Option<U>> f)
		{
			return @this.Match(() => None, f);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<U> Apply<T, U>(this Option<Func<T, U>> f, Option<T> arg)
		{
			// Present only when both f and arg are present: Some(x => x + 1) applied to Some(2)
			// gives Some(3), and a None on either side gives None.
			return f.Match(() => None, func => arg.Match(() => None, value => Some(func(value))));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<Func<T2, U>> Apply<T1, T2, U>(
			this Option<Func<T1, T2, U>> f,
			Option<T1> arg1)
		{
			// Partially applies a two-argument function: the first argument is bound now, giving
			// an option of a function that still waits for the second.
			return f.Match(() => None, func => arg1.Match(() => None, value1 => Some(LambdaHelpers.Func<T2, U>(value2 => func(value1, value2)))));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> ToOption<T>(this T obj) 
			=> !typeof(T).IsValueType && obj == null ? Option<T>.None : Some(obj);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> FromNullable<T>(this T? obj) where T : struct
			=> obj == null ? Option<T>.None : Some(obj.Value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static T OrDefault<T>(this Option<T> @this, T @default = default(T))
		{
			return @this.Match(() => @default, i => i);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> OrElse<T>(this Option<T> @this, Option<T> alternative)
		{
			// A present option is returned itself, and the alternative is built by the caller even
			// when unused; the Func overload below builds it only on None.
			return @this.Match(() => alternative, _ => @this);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> OrElse<T>(this Option<T> @this, Func<Option<T>> alternative)
		{
			return @this.Match(() => alternative(), _ => @this);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static T AsReference<T>(this Option<T> @this) where T : class
			=> @this.Match(() => default(T), x=>x);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static T? AsNullable<T>(this Option<T> @this) where T : struct
			=> @this.Match(() => default(T?), x=>x);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static bool IsSome<T>(this Option<T> @this) => @this.Match(() => false, _ => true);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static bool IsNone<T>(this Option<T> @this) => @this.Match(() => true, _ => false);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[DebuggerStepThrough]
		public static Option<T> Do<T>(this Option<T> @this, Action<T> f)
		{
			// Runs f only on a present value, for its side effect, and passes the same value on
			// through Map.
			return @this.Map(i =>
			{
				f(i);
				return i;
			});
		}

		public static IEnumerable<TOut> Choose<TIn, TOut>(
			this IEnumerable<TIn> source,
			Func<TIn, TOut> chooser)
		{
			// Drops null results; for a non-nullable value type TOut the test is always true, so
			// nothing is dropped.
			return source.Select(chooser).Where(selected => selected != null);
		}

		public static IEnumerable<TOut> Choose<TIn, TOut>(
			this IEnumerable<TIn> source,
			Func<TIn, Option<TOut>> chooser)
		{
			return source
				.Select(chooser)
				.Where(selected => selected.Match(() => false, _ => true))
				.Select(selected => selected.Match<TOut>(() => default(TOut), x => x));
		}

		public static Option<T> FirstOrNone<T>(this IEnumerable<T> source)
		{
			using (var enumerator = source.GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					var e = enumerator.Current;
					// Only the first element is examined; a null first element gives None without
					// looking further.
					if (e != null)
					{
						return Some(e);
					}
				}
			}

			return None;
		}

		public static Option<T> FirstOrNone<T>(this IEnumerable<T> source, Func<T, bool> predicate)
		{
			using (var enumerator = source.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var e = enumerator.Current;
					// A null element that satisfies the predicate gives None, as in the overload
					// without a predicate, since a present Option never holds null.
					if (predicate(e))
					{
						return e == null ? None : Some(e);
					}
				}
			}

			return None;
		}
	}
}
