/*
 * Runs a shop for four one-time coin purchases priced 500, 1000, 3000 and 10000 coins. These are
 * kept in PlayerPrefs under Coins and the OwnsBuy2, OwnsBuy4, OwnsBuy5 and OwnsBuy10 flags. A Buy
 * method called from the accessories menu does nothing for an owned item, shows the error page
 * when coins fall short, or swaps the accessories menu for that item's confirmation panel. The
 * matching BuyItem method then deducts the price, sets the flag and returns through LeaveMenu.
 */
using System;
using UnityEngine;

[Serializable]
public class BuyCoinPowerups : MonoBehaviour
{
	public GameObject BuyMenu2;
	public GameObject BuyMenu4;
	public GameObject BuyMenu5;
	public GameObject BuyMenu10;
	public GameObject BuyMenuBack;
	public GameObject Buy2;
	public GameObject Buy4;
	public GameObject Buy5;
	public GameObject Buy10;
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

	public virtual void Buytwo()
	{
		// An owned item (flag 1) stops here with every panel unchanged; a missing key reads as 0
		// and goes on to the price check.
		if (PlayerPrefs.GetInt("OwnsBuy2") == 1) return;
		// Exactly 500 coins passes: 499 shows the error page, while 500 opens the confirmation
		// panel.
		if (PlayerPrefs.GetInt("Coins") < 500)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyMenu2.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void Buyfour()
	{
		if (PlayerPrefs.GetInt("OwnsBuy4") == 1) return;
		if (PlayerPrefs.GetInt("Coins") < 1000)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyMenu4.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void Buyfive()
	{
		if (PlayerPrefs.GetInt("OwnsBuy5") == 1) return;
		if (PlayerPrefs.GetInt("Coins") < 3000)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyMenu5.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	public virtual void Buyten()
	{
		if (PlayerPrefs.GetInt("OwnsBuy10") == 1) return;
		if (PlayerPrefs.GetInt("Coins") < 10000)
		{
			ErrorPage.active = true;
			ErrorPageBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
		else
		{
			BuyMenu10.active = true;
			BuyMenuBack.active = true;
			AccessoiresMenu.active = false;
			AccessoiresMenuBack.active = false;
		}
	}

	/// <summary>
	/// Hides all four confirmation panels and their backdrop at once, so one method serves every
	/// item; the error page and its backdrop are left as they are.
	/// </summary>
	public virtual void LeaveMenu()
	{
		BuyMenu2.active = false;
		BuyMenu4.active = false;
		BuyMenu5.active = false;
		BuyMenu10.active = false;
		BuyMenuBack.active = false;
		AccessoiresMenu.active = true;
		AccessoiresMenuBack.active = true;
	}

	public virtual void BuyItem2()
	{
		// Relies on Buytwo having opened this panel only with at least 500 coins, because the
		// subtraction itself checks nothing; 9000 becomes 8500.
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 500);
		PlayerPrefs.SetInt("OwnsBuy2", 1);
		Debug.Log("bought Item 2");
		LeaveMenu();
	}

	public virtual void BuyItem4()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 1000);
		PlayerPrefs.SetInt("OwnsBuy4", 1);
		Debug.Log("bought Item 4");
		LeaveMenu();
	}

	public virtual void BuyItem5()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 3000);
		PlayerPrefs.SetInt("OwnsBuy5", 1);
		Debug.Log("bought Item 5");
		LeaveMenu();
	}

	public virtual void BuyItem10()
	{
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10000);
		PlayerPrefs.SetInt("OwnsBuy10", 1);
		Debug.Log("bought Item 10");
		LeaveMenu();
	}

	public virtual void Main()
	{
	}
}
