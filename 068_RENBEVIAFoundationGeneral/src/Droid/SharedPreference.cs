/*
 * Stores typed values under string keys in the app's default Android shared preferences. Every
 * method first calls GetSharedPreferences, which lazily fills the cached preferences. Byte arrays
 * go through the string path as Base64. String lists are saved as a JSON object whose keys are
 * positions counted from 1. Writes use Apply.
 */
using Android.App;
using Android.Content;
using Android;
using System;
using System.Collections.Generic;
using System.Text;
using Android.Preferences;
using Org.Json;

namespace RENBEVIA.Foundation.General.Droid
{
	internal class SharedPreference : ISharedPreference
	{
		/// <summary>
		/// Both fields are set on first use and then kept for the object's lifetime.
		/// </summary>
		private Context _context;
		private ISharedPreferences _preferences;

        /// <summary>
        /// Removes the entry, so every getter returns its default for that key afterwards.
        /// </summary>
        public void ClearValue(string key)
        {
            GetSharedPreferences(Application.Context);
            // A missing key needs no edit, so the method returns without opening an editor.
            if (!_preferences.Contains(key)) return;

            var editor = _preferences.Edit();
            editor.Remove(key);
            editor.Apply();
        }

        public bool GetBoolean(string key)
        {
            GetSharedPreferences(Application.Context);
            // A missing key reads as false, which cannot be told apart from a stored false.
            return _preferences.GetBoolean(key, false);
        }

        public byte[] GetByteArray(string key)
        {
            // A missing key gives an empty string, which decodes to an empty array.
            var value = GetString(key);
            if (value != null)
                return Convert.FromBase64String(value);
            return Array.Empty<byte>();
        }

        public int GetInteger(string key)
        {
            GetSharedPreferences(Application.Context);
            // A missing key reads as 0, the same as a stored 0.
            return _preferences.GetInt(key, 0);
        }

        public string GetString(string key)
        {
            GetSharedPreferences(Application.Context);
            return _preferences.GetString(key, string.Empty);
        }

        public List<string> GetStringList(string key)
        {
            GetSharedPreferences(Application.Context);
            // The empty-string default makes a missing key return an empty list before any JSON
            // parsing.
            var values = _preferences.GetString(key, string.Empty);
            if (string.IsNullOrEmpty(values)) return new List<string>();

            var jsonString = new JSONObject(values);
            if (jsonString.Length() == 0) return new List<string>();

            var list = new List<string>();
            // Keys run from "1" to Length, matching SetStringList. {"1":"a","2":"b"} reads back as
            // [a, b].
            for (int i = 1; i <= jsonString.Length(); i++)
                list.Add(jsonString.Get(i.ToString()).ToString());
            return list;
        }

        public void SetBoolean(string key, bool value)
        {
            GetSharedPreferences(Application.Context);
            var editor = _preferences.Edit();
            if (editor == null) return;
            editor.PutBoolean(key, value);
            editor.Apply();
        }


        public void SetByteArray(string key, byte[] value)
        {
            // The Base64 text is stored under the same key, so GetString on that key returns the
            // encoded form.
            var percentageBase64 = Convert.ToBase64String(value);
            SetString(key, percentageBase64);
        }

        public void SetInteger(string key, int value)
        {
            GetSharedPreferences(Application.Context);
            var editor = _preferences.Edit();
            if (editor == null) return;
            editor.PutInt(key, value);
            editor.Apply();
        }

        public void SetString(string key, string value)
        {
            GetSharedPreferences(Application.Context);
            var editor = _preferences.Edit();
            if (editor == null) return;
            editor.PutString(key, value);
            editor.Apply();
        }

        public void SetStringList(string key, List<string> values)
        {
            GetSharedPreferences(Application.Context);
            var editor = _preferences.Edit();
            // The numbering starts at 1. The list [a, b] becomes {"1":"a","2":"b"}, which is the
            // layout GetStringList reads back.
            var jsonString = new JSONObject();
            var currentInt = 0;
            foreach (var value in values)
            {
                currentInt++;
                jsonString.Put(currentInt.ToString(), value);
            }
            if (editor == null) return;
            editor.PutString(key, jsonString.ToString());
            editor.Apply();
        }

        /// <summary>
        /// The first context passed is kept, and any later context is ignored. The preferences are
        /// looked up only once, from that stored context.
        /// </summary>
        void GetSharedPreferences(Context context)
        {
            if (_context == null)
                _context = context;
            if (_preferences == null)
                _preferences = PreferenceManager.GetDefaultSharedPreferences(_context); ;
        }
    }
}
