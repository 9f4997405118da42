/*
 * Reads and writes the coin total kept under the "Coins" PlayerPrefs key.
 */
using UnityEngine;

public class GlobalValue
{
	public static int SavedCoins
	{
		get { return PlayerPrefs.GetInt("Coins"); }
		set { PlayerPrefs.SetInt("Coins", value); }
	}
}
