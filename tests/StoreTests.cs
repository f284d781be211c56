/*
 * Checks the two stores and the player's look: buying skins and boosters through Sell, choosing
 * skins already owned, and the icons, textures and accessories that the stored choices produce.
 * The store's dialogs are its GameObject fields, set up with Wire and read back with Shown.
 */
using System;
using UnityEngine;
using Xunit;

public class StoreTests : Scene
{
	/// <summary>
	/// The two menu fields that are on once no dialog is open, joined as Shown joins them.
	/// </summary>
	private const string Accessories = "AccessoiresMenu AccessoiresMenuBack";

	[Fact]
	public void SkinStoreSellsASkinOnlyForItsPriceAndSelectsOwnedOnes()
	{
		c store = Make<c>();
		var skins = new (Action choose, Action buy, string dialog, string owns, int price, int clothes)[] {
			(store.ManInBlackPlayer, store.BuyManInBlackPlayer, "BuyMenInBlack", "OwnsManInBlackPlayer", 300, 1),
			(store.CriminalPlayer, store.BuyCriminalPlayer, "BuyCriminal", "OwnsCriminalPlayer", 700, 2),
			(store.CandyManPlayer, store.BuyCandyManPlayer, "BuyCandyMan", "OwnsCandyManPlayer", 3000, 3),
			(store.HitmanPlayer, store.BuyHitmanPlayer, "BuyHitman", "OwnsHitmanPlayer", 7000, 4) };
		foreach (var skin in skins)
		{
			Sell(store, skin.choose, skin.buy, skin.dialog, skin.price);
			Assert.Equal(1, Pref(skin.owns));
			Assert.Equal(skin.clothes, Pref("PlayerClothes"));
		}
		// With no coins left, choosing an owned skin still selects it and opens neither the error
		// page nor a dialog.
		PlayerPrefs.SetInt("Coins", 0);
		store.StandardPlayer();
		Assert.Equal(0, Pref("PlayerClothes"));
		foreach (var skin in skins)
		{
			skin.choose();
			Assert.Equal(skin.clothes, Pref("PlayerClothes"));
			Assert.Equal(Accessories, Shown(store));
		}
	}

	[Fact]
	public void BoosterStoreSellsABoosterOnlyForItsPriceAndOnlyOnce()
	{
		BuyCoinPowerups store = Make<BuyCoinPowerups>();
		foreach (var (choose, buy, dialog, owns, price) in new (Action, Action, string, string, int)[] {
			(store.Buytwo, store.BuyItem2, "BuyMenu2", "OwnsBuy2", 500), (store.Buyfour, store.BuyItem4, "BuyMenu4", "OwnsBuy4", 1000),
			(store.Buyfive, store.BuyItem5, "BuyMenu5", "OwnsBuy5", 3000), (store.Buyten, store.BuyItem10, "BuyMenu10", "OwnsBuy10", 10000) })
		{
			Sell(store, choose, buy, dialog, price);
			Assert.Equal(1, Pref(owns));
			// Choosing a booster already owned, with 7 coins left, opens neither the error page
			// nor its buy dialog.
			Wire(store, "AccessoiresMenu", "AccessoiresMenuBack");
			choose();
			Assert.Equal(Accessories, Shown(store));
		}
	}

	[Fact]
	public void SelectedSkinDressesThePlayerAndShowsItsAccessoryAndOwnedItemsAreMarked()
	{
		PlayerPrefs.SetInt("OwnsCriminalPlayer", 1);
		PlayerPrefs.SetInt("OwnsBuy5", 1);
		// The icons are wired all off, and the first frame lights only those of the two owned
		// items. With no PlayerClothes stored, the Standard texture is used.
		CheckIcon icons = Wire(Make<CheckIcon>());
		playerMaterial clothes = Make<playerMaterial>("Player");
		Renderer look = clothes.gameObject.AddComponent<Renderer>();
		Texture2D[] textures = { clothes.Standard = new Texture2D(1, 1), clothes.ManInBlack = new Texture2D(1, 1),
			clothes.Criminal = new Texture2D(1, 1), clothes.CandyMan = new Texture2D(1, 1), clothes.Hitman = new Texture2D(1, 1) };
		string[] accessories = { "", "ManinBlackRain", "CrimianlPolice", "CandymanCandy", "HitmanGun" };
		PlayerLoop.Frame(0.5f);
		Assert.Equal("Owns5 OwnsCriminal", Shown(icons));
		Assert.Same(textures[0], look.material.mainTexture);
		for (int skin = 1; skin < 5; skin++)
		{
			PlayerPrefs.SetInt("PlayerClothes", skin);
			// A fresh ActivateEffects for each skin starts with every accessory off, so Shown
			// lists only the one that its first frame turns on.
			ActivateEffects effects = Wire(Make<ActivateEffects>());
			clothes.ChangeClothes();
			PlayerLoop.Frame(0.5f);
			Assert.Same(textures[skin], look.material.mainTexture);
			Assert.Equal(accessories[skin], Shown(effects));
		}
	}

	// Fewer coins than the price show the error page; the price opens the buy dialog, and buying takes the price
	// and closes the dialogs.
	private static void Sell(Component store, Action choose, Action buy, string dialog, int price)
	{
		Wire(store, "AccessoiresMenu", "AccessoiresMenuBack");
		PlayerPrefs.SetInt("Coins", price - 1);
		choose();
		Assert.Equal("ErrorPage ErrorPageBack", Shown(store));
		Wire(store, "AccessoiresMenu", "AccessoiresMenuBack");
		// Seven coins over the price must leave exactly 7 after buying, which shows the purchase
		// took the price and no more.
		PlayerPrefs.SetInt("Coins", price + 7);
		choose();
		Assert.Equal(dialog + " BuyMenuBack", Shown(store));
		buy();
		Assert.Equal(7, Pref("Coins"));
		Assert.Equal(Accessories, Shown(store));
	}
}
