/*
 * Checks the upgrade shop: buying rides and survival mode from the coin balance saved under
 * TotalBottles, and buying power-up levels shown as rows of five fill images. Each test clears
 * PlayerPrefs, sets a balance through Coins, presses buy handlers and checks the label text, the
 * saved keys and which objects are shown. A further Play.Open acts as a restart and proves the
 * purchases were saved and are not held only in the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
	static VehicleBuyScript Rides => Play.Script<VehicleBuyScript>();
	static BuyMegnetGems Gems => Play.Script<BuyMegnetGems>();

	/// <summary>
	/// The scene is reopened after the balance is saved, so its scripts start with that balance.
	/// </summary>
	static void Coins(int balance)
	{
		PlayerPrefs.SetInt("TotalBottles", balance);
		Play.Open(0);
	}

	/// <summary>
	/// A ride counts as owned when its _String object is shown and none of its buy button, price
	/// text or _Diamomd_Img is.
	/// </summary>
	static void AssertOwned(string ride, bool owned)
	{
		Assert.Equal(owned, Play.Shown(ride + "_String"));
		Assert.Equal(!owned, Play.Shown(ride + "_Buy_Button") || Play.Shown(ride + "_Price_Text") || Play.Shown(ride + "_Diamomd_Img"));
	}

	[Fact]
	public void RidesBoughtWithEnoughCoinsAreChargedSavedAndOwnedAfterARestart()
	{
		Play.Fresh(0);
		Coins(100000);
		Play.Script<MainMenu>().Go_To_Upgrades_Button();
		Assert.Equal("100000", Rides.TotalcoinsCollect.text);
		VehicleBuyScript shop = Rides;
		// From 100000 the balance left after each buy gives the prices: BMX 25000 (to 75000), Cape
		// 30000 (to 45000) and UFO 45000 (to 0). Each buy also saves that vehicle under
		// PlayerVehicleKey.
		var rides = new (System.Action, string, PersonController.PlayerVehicle, int)[] { (shop.The_BMX_Buy_Button, "BMX", PersonController.PlayerVehicle.HoverBoard, 75000),
			(shop.The_Cape_Buy_Button, "Cape", PersonController.PlayerVehicle.StolenCape, 45000), (shop.The_UFO_Buy_Button, "UFO", PersonController.PlayerVehicle.UFOFromPluto, 0) };
		foreach (var (buy, ride, vehicle, left) in rides)
		{
			Assert.False(VehicleBuyScript.IsVehicleBought(vehicle));
			buy();
			Assert.Equal(left.ToString(), Rides.TotalcoinsCollect.text);
			Assert.Equal(left, PlayerPrefs.GetInt("TotalBottles"));
			Assert.Equal((int)vehicle, PlayerPrefs.GetInt(VehicleBuyScript.PlayerVehicleKey));
			Assert.True(VehicleBuyScript.IsVehicleBought(vehicle));
			AssertOwned(ride, true);
		}
		Assert.False(Play.Shown("NotAvialbleCoinDisplay"));

		// After the restart the zero balance and every bought ride are read back, while SVM, which
		// was not bought, still shows its buy controls.
		Play.Open(0);
		Play.Script<MainMenu>().Go_To_Upgrades_Button();
		Assert.Equal("0", Rides.TotalcoinsCollect.text);
		foreach (var (_, ride, _, _) in rides)
			AssertOwned(ride, true);
		AssertOwned("SVM", false);
	}

	[Fact]
	public void TooFewCoinsShowTheNoticeAndChargeNothing()
	{
		Play.Fresh(0);
		// 24999 is one coin short of the 25000 BMX price, so nothing is charged and the notice
		// opens.
		Coins(24999);
		Rides.The_BMX_Buy_Button();
		Assert.True(Play.Shown("NotAvialbleCoinDisplay"));
		Assert.Equal("24999", Rides.TotalcoinsCollect.text);
		Assert.Equal(24999, PlayerPrefs.GetInt("TotalBottles"));
		Play.Script<MainMenu>().Go_To_Upgrades_Button();
		AssertOwned("BMX", false);
		Assert.False(VehicleBuyScript.IsVehicleBought(PersonController.PlayerVehicle.HoverBoard));
		// TheFatDragon counts as bought from a fresh start with no purchase.
		Assert.True(VehicleBuyScript.IsVehicleBought(PersonController.PlayerVehicle.TheFatDragon));
		// Ok_Button closes the notice.
		Gems.Ok_Button();
		Assert.False(Play.Shown("NotAvialbleCoinDisplay"));
	}

	[Fact]
	public void SurvivalBoughtOpensTheSurvivalRun()
	{
		Play.Fresh(0);
		// 50000 is exactly the survival price, so the balance drops to 0 and SurvivalMode is saved
		// as 1, which unlocks the survival run.
		Coins(50000);
		Rides.The_SVM_Buy_Button();
		Assert.Equal("0", Rides.TotalcoinsCollect.text);
		Assert.Equal(1, PlayerPrefs.GetInt("SurvivalMode"));
		Play.Script<LevelOpen>().Go_To_Surival_Level();
		Assert.Equal(1, PlayerPrefs.GetInt("GameMode"));
		Assert.True(Engine.Frame());
		Assert.Equal(1, Engine.Scene);
	}

	/// <summary>
	/// Counts how many of the row's five fill images are active, which is the number of levels
	/// bought.
	/// </summary>
	static int Filled(string row) => Enumerable.Range(0, 5).Count(i => Play.Obj(row + "_Fill_Round_Images[" + i + "]").activeSelf);

	[Fact]
	public void MagnetBuysFiveLevelsShowingTheNextPriceThenHidesTheBuyControls()
	{
		Play.Fresh(0);
		Coins(37000);
		Play.Script<MainMenu>().Go_To_GetGems_Button();
		// After level n the price label shows next[n-1], the price of the level after it, which
		// the next pass checks against IncreasePriceRate[n]. The balance ending at 0 from 37000
		// means the five prices are 1000, 3000, 8000, 10000 and 15000.
		int[] next = { 3000, 8000, 10000, 15000 };
		int balance = 37000;
		for (int level = 1; level <= 5; level++)
		{
			Assert.Equal(Gems.IncreasePriceRate[level - 1].ToString(), Gems.Magnet_Price_Text.text);
			Gems.Magnet_Buy_Buton();
			balance -= Gems.IncreasePriceRate[level - 1];
			Assert.Equal(balance.ToString(), Gems.TotalcoinsCollect.text);
			Assert.Equal(level, Filled("Magnet"));
			// GoldenStaff holds the count of levels bought minus one, so it is 0 after the first
			// level and 4 after the fifth.
			Assert.Equal(level - 1, PlayerPrefs.GetInt("GoldenStaff"));
			if (level < 5)
				Assert.Equal(next[level - 1].ToString(), Gems.Magnet_Price_Text.text);
		}
		Assert.Equal(0, balance);
		// Once all five levels are bought, the buy, price, diamond and description objects are
		// hidden and Magnet_string is shown.
		Assert.False(Play.Shown("Magnet_Buy_Button") || Play.Shown("Magnet_Price_Text") || Play.Shown("Magnet_Diamond_Img") || Play.Shown("Magnet_Discription"));
		Assert.True(Play.Shown("Magnet_string"));
		Assert.False(Play.Shown("NotAvialbleCoinDisplay"));

		Play.Open(0);
		Play.Script<MainMenu>().Go_To_GetGems_Button();
		Assert.Equal(5, Filled("Magnet"));
		Assert.False(Play.Shown("Magnet_Buy_Button"));
		Assert.True(Play.Shown("Magnet_string"));
	}

	[Fact]
	public void EachOtherPowerUpBuysItsOwnLevelsAndGetsThemBackAfterARestart()
	{
		Play.Fresh(0);
		// Each row's first two levels cost 1000 + 3000 = 4000, so three rows spend exactly 12000.
		Coins(3 * 4000);
		BuyMegnetGems gems = Gems;
		var rows = new (System.Action, string, string)[] { (gems.Doodle_Doo_Buy_Buton, "Doodle_Doo", "WormHole"), (gems.Big_Bite_Buy_Buton, "Big_Bite", "WineBooster"), (gems.Shield_Buy_Buton, "Shield", "TigerClaw") };
		foreach (var (buy, row, key) in rows)
		{
			buy();
			buy();
			// After two levels each row's own key holds 1, the same level-minus-one rule as
			// GoldenStaff.
			Assert.Equal(1, PlayerPrefs.GetInt(key));
		}
		Assert.Equal("0", Gems.TotalcoinsCollect.text);
		// The Magnet row is still empty, so each row keeps its own levels.
		Assert.Equal(0, Filled("Magnet"));

		Play.Open(0);
		foreach (var (_, row, _) in rows)
		{
			Assert.Equal(2, Filled(row));
			// With two levels bought, the price shown is the third level's 8000.
			Assert.Equal("8000", Play.Label(row + "_Price_Text"));
		}
	}

	[Fact]
	public void TooFewCoinsForTheNextLevelShowTheNoticeUntilOk()
	{
		Play.Fresh(0);
		// The first level costs 1000 and leaves 2999; the second needs 3000, so the notice opens,
		// nothing more is charged and the price label still shows 3000.
		Coins(3999);
		Gems.Shield_Buy_Buton();
		Gems.Shield_Buy_Buton();
		Assert.True(Play.Shown("NotAvialbleCoinDisplay"));
		Assert.Equal("2999", Gems.TotalcoinsCollect.text);
		Assert.Equal(2999, PlayerPrefs.GetInt("TotalBottles"));
		Assert.Equal(1, Filled("Shield"));
		Assert.Equal("3000", Gems.Shield_Price_Text.text);
		Gems.Ok_Button();
		Assert.False(Play.Shown("NotAvialbleCoinDisplay"));
	}
}
