/*
 * Maps string ids to creator delegates that build data log items from a name. Callers register
 * creators first and later create items by id.
 */
using System;
using System.Collections.Generic;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Common.Collections;

namespace Ixnemex.Best.Managers.DataLog {
	public class DataLogItemFactory : IDataLogItemFactory {

		readonly Dictionary<string, Func<string, IDataLogItem>> _createMethodDictionary = new Dictionary<string, Func<string, IDataLogItem>>();
		public DataLogItemFactory() {

		}

		/// <summary>
		/// The first creator registered for an id wins; a duplicate id returns false and leaves
		/// that creator in place.
		/// </summary>
		public bool RegisterCreateMethod(string id, Func<string, IDataLogItem> createMethod) {
			if (id == null)
				throw new ArgumentNullException(nameof(id));
			if (createMethod == null)
				throw new ArgumentNullException(nameof(createMethod));

			if (IsRegistered(id))
				return false;

			_createMethodDictionary.Add(id, createMethod);
			return true;
		}

		public IDataLogItem Create(string id, string name) {
			if (id == null)
				throw new ArgumentNullException(nameof(id));
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			// When the lookup yields no creator, the null-conditional call returns null instead of
			// throwing.
			var createMethod = _createMethodDictionary.GetValue(id);
			return createMethod?.Invoke(name);
		}

		public bool IsRegistered(string id) {
			return _createMethodDictionary.ContainsKey(id);
		}
	}
}
