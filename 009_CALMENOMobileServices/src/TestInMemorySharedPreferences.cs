/*
 * In-memory preferences for tests, with one dictionary per value type, so the same key can hold an
 * int, a string, an object, a date and a bool at once. RemoveKey clears the key from all five. For
 * a missing key, the getters return a fallback instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace CALMENO.Mobile.Services
{
	public class TestInMemorySharedPreferences : IAppSharedPreferences
	{
		Dictionary<string, int> nums = new Dictionary<string, int>();
		Dictionary<string, string> strings = new Dictionary<string, string>();
		Dictionary<string, object> objects = new Dictionary<string, object>();
		Dictionary<string, DateTime> dates = new Dictionary<string, DateTime>();
		Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public int IntForKey(string key)
		{
			// A stored -1 cannot be told apart from a missing key: after SetInt("a", -1), and for
			// an unset "a", both reads return -1.
			if (!nums.ContainsKey(key)) return -1;
			return nums[key];
		}

		public void SetInt(string key, int value)
		{
			nums[key] = value;
		}

		public string StringForKey(string key)
		{
			if (!strings.ContainsKey(key)) return null;
			return strings[key];
		}

		public void SetString(string key, string value)
		{
			strings[key] = value;
		}

		public T ObjectForKey<T>(string key) where T : new()
		{
			// The stored instance itself is returned and cast, so asking for a type other than the
			// one stored throws InvalidCastException.
			return (T)(objects.ContainsKey(key) ? objects[key] : null);
		}

		public void SetObject(string key, object value)
		{
			objects[key] = value;
		}

		public DateTime DateForKey(string key)
		{
			// A missing key reads as DateTime.MinValue.
			if (!dates.ContainsKey(key)) return DateTime.MinValue;
			return dates[key];
		}

		public void SetDate(string key, DateTime value)
		{
			dates[key] = value;
		}

		public void RemoveKey(string key)
		{
			if (nums.ContainsKey(key)) nums.Remove(key);
			if (strings.ContainsKey(key)) strings.Remove(key);
			if (objects.ContainsKey(key)) objects.Remove(key);
			if (dates.ContainsKey(key)) dates.Remove(key);
			if (bools.ContainsKey(key)) bools.Remove(key);
		}

		public bool BoolForKey(string key)
		{
			return bools.ContainsKey(key) ? bools[key] : false;
		}

		public void SetBool(string key, bool value)
		{
			if (!bools.ContainsKey(key)) bools.Add(key, value);
			else bools[key] = value;
		}
	}
}
