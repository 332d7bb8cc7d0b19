/*
 * Key-value preference store with typed getters and setters for ints, strings, bools, dates and
 * objects, plus RemoveKey to delete a key.
 */
using System;

namespace CALMENO.Mobile.Services
{
	public interface IAppSharedPreferences
	{
		int IntForKey(string key);
		void SetInt(string key, int value);

		string StringForKey(string key);
		void SetString(string key, string value);

		bool BoolForKey(string key);
		void SetBool(string key, bool value);

		T ObjectForKey<T>(string key) where T : new();
		void SetObject(string key, object value);

		DateTime DateForKey(string key);
		void SetDate(string key, DateTime value);

		void RemoveKey(string key);
	}
}
