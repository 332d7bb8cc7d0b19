/*
 * Holds an optional T as a value paired with a presence flag; the default struct is the empty
 * case, which None and the OptionNone conversion both return. Some goes through the private
 * constructor, and Match, Equals and ToString all branch on the flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using static Ixnemex.Common.Functional.Internal._Prelude;
using mi = System.Runtime.CompilerServices.MethodImplOptions;

namespace Ixnemex.Common.Functional {
	public struct Option<T> : IEquatable<Option<T>> {
		readonly T value;
		readonly bool hasValue;

		[MethodImpl(mi.AggressiveInlining), DebuggerStepThrough]
		Option(T x) {
			// Only reference types are checked; Nullable<T> is a value type, so a null Nullable<T>
			// still makes a present option.
			if (!typeof(T).IsValueType)
				if (x == null)
					throw new NullReferenceException(S50);

			value = x;
			hasValue = true;
		}

		[MethodImpl(mi.AggressiveInlining), DebuggerStepThrough]
		public U Match<U>(Func<U> None, Func<T, U> Some) {
			if (hasValue)
				return Some(value);
			else
				return None();
		}

		[MethodImpl(mi.AggressiveInlining), DebuggerStepThrough]
		public void Match(Action None = null, Action<T> Some = null) {
			if (hasValue) {
				if (Some != null)
					Some(value);
			} else {
				if (None != null)
					None();
			}
		}

		public bool Equals(Option<T> other) {
			if (other.hasValue == hasValue) {
				if (hasValue) {
					// A present reference-type value passed the constructor's null check, so it is
					// never null here.
					return other.value.Equals(value);
				} else {
					return true;
				}
			} else {
				return false;
			}
		}

		public override bool Equals(object obj) {
			if (obj is Option<T> x) {
				return this.Equals(x);
			} else {
				return false;
			}
		}

		public override int GetHashCode() {
			var hash = 537701804;

			hash = hash * -1521134295 + base.GetHashCode();
			hash = hash * -1521134295 + EqualityComparer<T>.Default.GetHashCode(value);
			hash = hash * -1521134295 + hasValue.GetHashCode();

			return hash;
		}

		public override string ToString() {
			if (hasValue) {
				return string.Format(S4, value);
			} else {
				return S3;
			}
		}


		[MethodImpl(mi.AggressiveInlining), DebuggerStepThrough]
		public static Option<T> Some(T value) => new Option<T>(value);

		public static Option<T> None => default;

		[MethodImpl(mi.AggressiveInlining), DebuggerStepThrough]
		public static implicit operator Option<T>(Internal.OptionNone _) => default;
	}
}
