using UnityEngine;

/// <summary>
/// Static store of the game's progress (levels, scores, options, purchases and cubes), kept in
/// PlayerPrefs so it survives a restart. Each value is written through at once.
/// </summary>
public class HSSecure
{
	public static void init()
	{
		Debug.Log("HSSecure>init");
	}

	public static int GetInt(string key, int defaultValue)
	{
		return PlayerPrefs.GetInt(key, defaultValue);
	}

	public static void SetInt(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
		PlayerPrefs.Save();
	}
}
