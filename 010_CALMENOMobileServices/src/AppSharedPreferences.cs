/*
 * Stores ints, strings, bools, dates and JSON-serialized objects in a single private
 * shared-preferences file. Every call opens that file afresh by its constant name, so instances
 * with the same context see the same data. Writes use Commit, which saves synchronously before
 * returning. Dates are kept as formatted strings and objects as Newtonsoft JSON strings, so their
 * readers must use the matching parse step.
 */
using System;
using CALMENO.Mobile.Services.Common;
using Newtonsoft.Json;
using Android.Content;

namespace CALMENO.Mobile.Services
{
    public class AppSharedPreferences : IAppSharedPreferences
    {
        /// <summary>
        /// Every read and write in this class uses this name, so changing it orphans all stored
        /// values.
        /// </summary>
        const string APP_SHARED_PREFERENCES = "DICOM_SHARED_PREFERENCES";

        Context context;

        public AppSharedPreferences(Context context)
        {
            this.context = context;
        }

        public int IntForKey(string key)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            // A missing key returns -1, so it can't be told apart from a stored -1.
            return sharedPreferences.GetInt(key, -1);
        }

        public string StringForKey(string key)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            return sharedPreferences.GetString(key, null);
        }

        public bool BoolForKey(string key)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            return sharedPreferences.GetBoolean(key, false);
        }

        public void SetInt(string key, int value)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            editor.PutInt(key, value);
            // Commit writes synchronously, so a read right after this call sees the new value.
            editor.Commit();
        }

        public void SetString(string key, string value)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            editor.PutString(key, value);
            editor.Commit();
        }

        public void SetBool(string key, bool value)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            editor.PutBoolean(key, value);
            editor.Commit();
        }

        /// <summary>
        /// A missing key returns default(T), which is null for reference types; a stored string
        /// that isn't valid JSON for T makes the deserializer throw.
        /// </summary>
        public T ObjectForKey<T>(string key) where T : new()
        {

            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            string parsed = sharedPreferences.GetString(key, null);
            T result = default(T);
            if (parsed != null)
            {
                result = ParseObject<T>(parsed);
            }

            return result;
        }

        public void SetObject(string key, object value)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            // Saves the value as JSON text, so StringForKey on the same key returns the raw JSON.
            editor.PutString(key, SerializeObject(value));
            editor.Commit();
        }

        public void RemoveKey(string key)
        {
            ISharedPreferences sharedPreferences = context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            editor.Remove(key);
            editor.Commit();
        }

        public DateTime DateForKey(string key)
        {
            // Returned for a missing or empty entry, so callers can test for it instead of
            // catching a parse error.
            DateTime noData = DateTime.MinValue.ToUniversalTime();
            string result = StringForKey(key);
            if (String.IsNullOrEmpty(result))
            {
                return noData;
            }

            // The format must match SetDate exactly, and both use the current culture; any other
            // stored string makes ParseExact throw a FormatException.
            return DateTime.ParseExact(result, "yyyy-MM-dd HH:mm tt", null);
        }

        public void SetDate(string key, DateTime value)
        {
            // The pattern has no seconds, so 10:15:42 is read back as 10:15.
            this.SetString(key, value.ToString("yyyy-MM-dd HH:mm tt"));
        }

        private static T ParseObject<T>(string preferencesString)
        {
            return JsonConvert.DeserializeObject<T>(preferencesString);
        }

        private static string SerializeObject(object settings)
        {
            return JsonConvert.SerializeObject(settings);
        }
    }

}
