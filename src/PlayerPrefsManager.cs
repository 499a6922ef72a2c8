/*
 * Thin static layer over Unity PlayerPrefs that flushes to disk after every write and creates
 * missing keys with default values when they are read.
 */
using UnityEngine;

public static class PlayerPrefsManager 
{
	public static void Save( string key, float value )
	{
		PlayerPrefs.SetFloat( key, value );
		PlayerPrefs.Save();
	}

	public static void Save( string key, int value )
	{
		PlayerPrefs.SetInt( key, value );
		PlayerPrefs.Save();
	}

    public static void Save(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }

	public static float GetFloat( string key )
	{
		// A missing key is written as 0 and saved before it is read back, so the first read
		// creates the key.
		if( PlayerPrefs.HasKey( key ) ) return PlayerPrefs.GetFloat( key );

		PlayerPrefs.SetFloat( key, 0f);
		PlayerPrefs.Save();
		return PlayerPrefs.GetFloat( key );
	}

	public static int GetInt( string key )
	{
		if( PlayerPrefs.HasKey( key ) ) return PlayerPrefs.GetInt( key );

		PlayerPrefs.SetInt( key, 0 );
		PlayerPrefs.Save();
		return PlayerPrefs.GetInt( key );
	}

    public static bool GetBool(string key)
	{
		// Booleans are stored as ints, and any value above 0 is true; a missing key gives false
		// and, unlike the other getters, is not written.
		if( PlayerPrefs.HasKey( key ) )
        {
            return PlayerPrefs.GetInt(key) > 0;
        }

        return false;
    }

    public static string GetString(string key)
    {
        if (PlayerPrefs.HasKey(key)) return PlayerPrefs.GetString(key);

        PlayerPrefs.SetString(key, "" );
        PlayerPrefs.Save();
        return PlayerPrefs.GetString(key);
    }
}
