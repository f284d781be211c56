/*
 * Start clears all five outfit ownership flags and sets the balance to 9000 coins, and Main clears
 * the four powerup flags; PlayerClothes is not touched.
 */
using System;
using UnityEngine;

[Serializable]
public class reset : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.SetInt("OwnsStandardPlayer", 0);
		PlayerPrefs.SetInt("OwnsManInBlackPlayer", 0);
		PlayerPrefs.SetInt("OwnsCriminalPlayer", 0);
		PlayerPrefs.SetInt("OwnsCandyManPlayer", 0);
		PlayerPrefs.SetInt("OwnsHitmanPlayer", 0);
		PlayerPrefs.SetInt("Coins", 9000);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
		PlayerPrefs.SetInt("OwnsBuy2", 0);
		PlayerPrefs.SetInt("OwnsBuy4", 0);
		PlayerPrefs.SetInt("OwnsBuy5", 0);
		PlayerPrefs.SetInt("OwnsBuy10", 0);
	}
}
