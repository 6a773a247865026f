/*
 * Saves the static isRated flag to PlayerPrefs as 1 or 0.
 */
using UnityEngine;

public class UserData : SingeltonBase<UserData>
{
	public static bool isRated = false;

	public void SaveData ()
	{
		PlayerPrefs.SetInt ("isRated", isRated ? 1 : 0);
	}
}
