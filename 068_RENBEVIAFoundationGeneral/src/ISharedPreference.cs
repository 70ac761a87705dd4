/*
 * Key-value store for strings, integers, booleans, string lists and byte arrays, with removal by
 * key. The Droid SharedPreference backs it with Android default shared preferences.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.General
{
	public interface ISharedPreference
	{
		void SetString(string key, string value);
		string GetString(string key);
		void SetInteger(string key, int value);
		int GetInteger(string key);
		void SetBoolean(string key, bool value);
		bool GetBoolean(string key);
		void SetStringList(string key, List<string> values);
		List<string> GetStringList(string key);
        void SetByteArray(string key, byte[] value);
        byte[] GetByteArray(string key);
        void ClearValue(string key);
    }
}
