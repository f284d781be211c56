/*
 * Shows an ownership marker for each powerup and outfit whose PlayerPrefs flag equals 1, checking
 * all nine flags every frame so that a purchase made elsewhere appears within a frame.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckIcon : MonoBehaviour
{
	public GameObject Owns2;
	public GameObject Owns4;
	public GameObject Owns5;
	public GameObject Owns10;
	public GameObject OwnsStandard;
	public GameObject OwnsManInBlack;
	public GameObject OwnsCriminal;
	public GameObject OwnsCandyMan;
	public GameObject OwnsHitman;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Markers are only switched on here, so clearing a flag later does not hide a marker
		// already shown.
		if (PlayerPrefs.GetInt("OwnsBuy2") == 1) Owns2.active = true;
		if (PlayerPrefs.GetInt("OwnsBuy4") == 1) Owns4.active = true;
		if (PlayerPrefs.GetInt("OwnsBuy5") == 1) Owns5.active = true;
		if (PlayerPrefs.GetInt("OwnsBuy10") == 1) Owns10.active = true;
		if (PlayerPrefs.GetInt("OwnsStandardPlayer") == 1) OwnsStandard.active = true;
		if (PlayerPrefs.GetInt("OwnsManInBlackPlayer") == 1) OwnsManInBlack.active = true;
		if (PlayerPrefs.GetInt("OwnsCriminalPlayer") == 1) OwnsCriminal.active = true;
		if (PlayerPrefs.GetInt("OwnsCandyManPlayer") == 1) OwnsCandyMan.active = true;
		if (PlayerPrefs.GetInt("OwnsHitmanPlayer") == 1) OwnsHitman.active = true;
	}

	public virtual void Main()
	{
	}
}
