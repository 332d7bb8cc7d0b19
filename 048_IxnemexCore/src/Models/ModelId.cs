/*
 * Base for models with a fixed, required id and a changeable name that notifies only when the
 * value actually differs. It also keeps a per-instance bag of metadata, whose writes notify under
 * a name built from the key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Core.Models
{
	public abstract class ModelId : ModelBase
	{
		private readonly Dictionary<string, object> _customMetadata = new Dictionary<string, object>();

		protected ModelId(string id, string name)
		{
			var idValue = id;
			if (id == null)
			{
				throw new ArgumentNullException(nameof(id));
			}
			Id = idValue;
			_name = name;
		}

		/// <summary>
		/// For models whose name comes from elsewhere (Register takes it from its info).
		/// </summary>
		protected ModelId(string id) : this(id, null)
		{
		}

		public string Id { get; }

		public virtual string Name
		{
			get { return _name; }
			set
			{
				if (_name != value)
				{
					_name = value;
					OnPropertyChanged();
				}
			}
		}

		public override string ToString() => Name;

		public void SetCustomMetadata(string key, object value)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentException(nameof(key));
			}

			if (value == null)
			{
				throw new ArgumentException(nameof(value));
			}

			_customMetadata[key] = value;
			// The notified name is the field name, '[' and the key, e.g. "_customMetadata[speed"
			// for key speed.
			OnPropertyChanged(nameof(_customMetadata) + "[" + key);
		}

		/// <summary>
		/// Returns default(T) for a missing key; a stored value of another type fails the cast.
		/// </summary>
		public T GetCustomMetadata<T>(string key)
		{
			if (_customMetadata.ContainsKey(key))
			{
				return (T)_customMetadata[key];
			}
			return default(T);
		}

		public IEnumerable<string> GetCustomMetadataKeys()
		{
			return _customMetadata.Keys;
		}

		private string _name;
	}
}
