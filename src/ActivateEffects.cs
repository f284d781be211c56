/*
 * Turns on one of four effect objects in Start, chosen by the saved "PlayerClothes" value (1 to
 * 4). Any other value, including an unset key that reads as 0, leaves all four as they are.
 */
using System;
using UnityEngine;
[Serializable]
public class ActivateEffects : MonoBehaviour
{
	public GameObject HitmanGun;
	public GameObject CandymanCandy;
	public GameObject ManinBlackRain;
	public GameObject CrimianlPolice;

	public virtual void Start (  )  {
		if (PlayerPrefs.GetInt("PlayerClothes") == 1){
			ManinBlackRain.active = true;
		}
		if (PlayerPrefs.GetInt("PlayerClothes") == 2){
			CrimianlPolice.active = true;
		}
		if (PlayerPrefs.GetInt("PlayerClothes") == 3){
			CandymanCandy.active = true;
		}
		if (PlayerPrefs.GetInt("PlayerClothes") == 4){
			HitmanGun.active = true;
		}
	}
	public virtual void Update (  )  {
	}
	public virtual void Main (  )  {
	}
}
