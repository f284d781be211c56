/*
 * Dresses the player by setting its renderer's main texture from the PlayerClothes index once at
 * start: 0 to 4 pick Standard, ManInBlack, Criminal, CandyMan or Hitman.
 */
using System;
using UnityEngine;

[Serializable]
public class playerMaterial : MonoBehaviour
{
	public Texture2D Standard;
	public Texture2D ManInBlack;
	public Texture2D Criminal;
	public Texture2D CandyMan;
	public Texture2D Hitman;

	public virtual void Start()
	{
		ChangeClothes();
	}

	public virtual void Update()
	{
	}

	public virtual void ChangeClothes()
	{
		// A missing key reads as 0 and gives Standard; values outside 0 to 4 leave the texture
		// unchanged.
		if (PlayerPrefs.GetInt("PlayerClothes") == 0) GetComponent<Renderer>().material.mainTexture = Standard;
		if (PlayerPrefs.GetInt("PlayerClothes") == 1) GetComponent<Renderer>().material.mainTexture = ManInBlack;
		if (PlayerPrefs.GetInt("PlayerClothes") == 2) GetComponent<Renderer>().material.mainTexture = Criminal;
		if (PlayerPrefs.GetInt("PlayerClothes") == 3) GetComponent<Renderer>().material.mainTexture = CandyMan;
		if (PlayerPrefs.GetInt("PlayerClothes") == 4) GetComponent<Renderer>().material.mainTexture = Hitman;
	}

	public virtual void Main()
	{
	}
}
