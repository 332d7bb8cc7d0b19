/*
 * Widget holding one value that raises a Data change only when a differing value is set, comparing
 * through IEquatable<TData> when the value implements it.
 */
using System;

namespace Ixnemex.ProductSupport.Model.Widget {
	public class DataWidget<TData> : Widget {
		private TData _data;
		public DataWidget(TData data) {
			this._data = data;
		}
		public TData Data {
			get => _data;
			set {
				if (!(value as IEquatable<TData>)?.Equals(this._data) ?? !value.Equals(this._data)) {
					this._data = value;
					OnPropertyChanged(nameof(Data));
				}
			}
		}
	}
}
