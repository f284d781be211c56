/*
 * Runs the outfit shop with five outfits priced 10, 300, 700, 3000 and 7000 coins, each tracked in
 * PlayerPrefs by an Owns…Player flag, with the worn outfit kept in PlayerClothes as index 0 to 4.
 * A selection method equips an owned outfit directly. Otherwise it shows the error page when coins
 * fall short, or hides the accessories menu and opens that outfit's confirmation panel. Confirming
 * calls the matching Buy method, which deducts the price, sets the ownership flag, equips the
 * outfit and closes the panels through BuySuccess.
 */
using System;
using UnityEngine;

[Serializable]
public class c : MonoBehaviour
{
	public GameObject BuyMenu;
	public GameObject BuyMenuBack;
	public GameObject BuyStandard;
	public GameObject BuyMenInBlack;
	public GameObject BuyCriminal;
	public GameObject BuyCandyMan;
	public GameObject BuyHitman;
	public GameObject ErrorPage;
	public GameObject ErrorPageBack;
	public GameObject AccessoiresMenu;
	public GameObject AccessoiresMenuBack;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void StandardPlayer()
	{
		PlayerPrefs.SetInt("OwnsStandardPlayer", 1);
		if (PlayerPrefs.GetInt("OwnsStandardPlayer") == 1) PlayerPrefs.SetInt("PlayerClothes", 0);
		else if (PlayerPrefs.GetInt("Coins") < 10)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyMenu.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void ManInBlackPlayer()
	{
		// An owned outfit is equipped by writing its index to PlayerClothes (ManInBlack is 1),
		// with no panel change; playerMaterial reads that index.
		if (PlayerPrefs.GetInt("OwnsManInBlackPlayer") == 1) PlayerPrefs.SetInt("PlayerClothes", 1);
		else if (PlayerPrefs.GetInt("Coins") < 300)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			// Only opens the confirmation; BuyManInBlackPlayer is the step that actually charges
			// the 300 coins.
			BuyMenInBlack.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void CriminalPlayer()
	{
		// Coins at exactly 700 go on to the confirmation, while 699 shows the error page.
		if (PlayerPrefs.GetInt("OwnsCriminalPlayer") == 1) PlayerPrefs.SetInt("PlayerClothes", 2);
		else if (PlayerPrefs.GetInt("Coins") < 700)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyCriminal.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void CandyManPlayer()
	{
		if (PlayerPrefs.GetInt("OwnsCandyManPlayer") == 1) PlayerPrefs.SetInt("PlayerClothes", 3);
		else if (PlayerPrefs.GetInt("Coins") < 3000)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyCandyMan.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void HitmanPlayer()
	{
		if (PlayerPrefs.GetInt("OwnsHitmanPlayer") == 1) PlayerPrefs.SetInt("PlayerClothes", 4);
		else if (PlayerPrefs.GetInt("Coins") < 7000)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyHitman.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	/// <summary>
	/// Each Buy method charges without rechecking the balance, relying on the matching selection
	/// method having opened its panel only when Coins met the price; 10 coins from 9000 leaves
	/// 8990.
	/// </summary>
	public virtual void BuyStandardPlayer()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10);
		PlayerPrefs.SetInt("OwnsStandardPlayer", 1);
		PlayerPrefs.SetInt("PlayerClothes", 0);
		BuySuccess();
	}

	public virtual void BuyManInBlackPlayer()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 300);
		PlayerPrefs.SetInt("OwnsManInBlackPlayer", 1);
		PlayerPrefs.SetInt("PlayerClothes", 1);
		BuySuccess();
		PlayerPrefs.SetInt("PlayerClothesACHIEVEMENT_ID_PLACEHOLDER", 0);
	}

	public virtual void BuyCriminalPlayer()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 700);
		PlayerPrefs.SetInt("OwnsCriminalPlayer", 1);
		PlayerPrefs.SetInt("PlayerClothes", 2);
		BuySuccess();
	}

	public virtual void BuyCandyManPlayer()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 3000);
		PlayerPrefs.SetInt("OwnsCandyManPlayer", 1);
		PlayerPrefs.SetInt("PlayerClothes", 3);
		BuySuccess();
	}

	public virtual void BuyHitmanPlayer()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 7000);
		PlayerPrefs.SetInt("OwnsHitmanPlayer", 1);
		PlayerPrefs.SetInt("PlayerClothes", 4);
		BuySuccess();
	}

	/// <summary>
	/// Closes every outfit confirmation panel, whichever one was open, and restores the accessories
	/// menu; the error page is left untouched.
	/// </summary>
	public virtual void BuySuccess()
	{
		BuyCandyMan.active = false;
		BuyMenInBlack.active = false;
		BuyMenu.active = false;
		BuyCriminal.active = false;
		BuyHitman.active = false;
		BuyMenuBack.active = false;
		AccessoiresMenu.active = true;
		AccessoiresMenuBack.active = true;
	}

	public virtual void Main()
	{
	}
}
