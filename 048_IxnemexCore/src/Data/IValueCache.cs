using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.Data
{
	/// <summary>
	/// Interface about the local value cache
	/// </summary>
	public interface IValueCache
	{
		/// <summary>
		/// Clear all values in client local cache
		/// </summary>
		void Clear();
		/// <summary>
		/// Checks if a <see cref="ValueInfo"/> exist in cache
		/// </summary>
		/// <param name="valueInfo"></param>
		/// <returns></returns>
		bool Exists(ValueInfo valueInfo);
		/// <summary>
		/// Gets a batch of <see cref="Value"/> based on a batch of <see cref="ValueInfo"/>
		/// </summary>
		/// <param name="valueInfos"></param>
		/// <returns></returns>
		Value[] Get(IEnumerable<ValueInfo> valueInfos);
		/// <summary>
		/// Gets the <see cref="Value"/> based on <see cref="ValueInfo"/>
		/// </summary>
		Value Get(ValueInfo valueInfo);
		/// <summary>
		/// Updates a <see cref="ValueInfo"/> with a new <see cref="Value"/>
		/// </summary>
		/// <param name="valueInfo"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		DateTime Set(ValueInfo valueInfo, Value value);
		/// <summary>
		/// updates a <see cref="ValueInfo"/> but not the <see cref="Value"/>
		/// </summary>
		/// <param name="valueInfo"></param>
		/// <param name="timestamp"></param>
		void Touch(ValueInfo valueInfo, DateTime timestamp);
		/// <summary>
		/// Removes a <see cref="Value"/> from cache
		/// </summary>
		/// <param name="valueInfo"></param>
		void Remove(ValueInfo valueInfo);
	}
}
