/*
 * Runs a shop screen where the player spends a saved coin balance on four vehicles and a survival
 * mode. Start reads the balance and each item's purchased flag from PlayerPrefs. For items already
 * bought, it swaps the price, icon and buy button for an owned label. The public handlers forward
 * to static methods of the nested StoreBuyButton, which reach this instance through the static
 * ref_VehicleBuyScript set in Awake, so Awake must run before any click. Each purchase parses the
 * balance from the on-screen label, subtracts the price, and writes the new balance, flags and
 * chosen vehicle back to PlayerPrefs.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public class VehicleBuyScript : MonoBehaviour {


	/// <summary>
	/// Three of these ids, joined with IsBoughtPlayerPrefsPostfix, form the keys that
	/// IsVehicleBought reads; for example, "HoverBoard" plus "IsBought" gives "HoverBoardIsBought".
	/// </summary>
	public const string TheFatDragonButtonId = "TheFatDragon";
	public const string HoverBoardButtonId = "HoverBoard";
	public const string StolenCapeButtonId = "StolenCape";
	public const string UFOFromPlutoButtonId = "UFOFromPluto";
	public const string IsBoughtPlayerPrefsPostfix = "IsBought";

	public const string PlayerVehicleKey = "PlayerVehicle";
	/// <summary>
	/// Assigned in Awake and used by every static purchase method for its UI and state; if several
	/// instances wake, the last one wins.
	/// </summary>
	public static VehicleBuyScript ref_VehicleBuyScript;



	public Text TotalcoinsCollect;
	/// <summary>
	/// TotalCoinString and TotalCoinInt are snapshots taken in Start; purchases update the label
	/// and PlayerPrefs but not these two fields.
	/// </summary>
	public string TotalCoinString;

	public int TotalCoinInt;

	/// <summary>
	/// Indexed 0 The Fat Dragon, 1 hover board, 2 cape, 3 UFO. Index 0 costs nothing, so any
	/// nonnegative balance can buy it. Values set in the Unity Inspector replace these
	/// initializers.
	/// </summary>
	public int[] VLPriceValue = new int[]{0,25000,30000,45000};
	public int[] SurvialModePriceValue = new int[]{50000};




	public GameObject TFD_Price_Text;
	public GameObject TFD_Diamomd_Img;
	public GameObject TFD_Buy_Button;
	public GameObject TFD_String;


	public GameObject BMX_Price_Text;
	public GameObject BMX_Diamomd_Img;
	public GameObject BMX_Buy_Button;
	public GameObject BMX_String;


	public GameObject Cape_Price_Text;
	public GameObject Cape_Diamomd_Img;
	public GameObject Cape_Buy_Button;
	public GameObject Cape_String;


	public GameObject UFO_Price_Text;
	public GameObject UFO_Diamomd_Img;
	public GameObject UFO_Buy_Button;
	public GameObject UFO_String;


	public GameObject SVM_Price_Text;
	public GameObject SVM_Diamomd_Img;
	public GameObject SVM_Buy_Button;
	public GameObject SVM_String;

	/// <summary>
	/// Shown when a purchase is refused for lack of coins; nothing in this class hides it again.
	/// </summary>
	public GameObject NotAvialbleCoinDisplay;


	void Awake()
	{

		ref_VehicleBuyScript = this;

	}


	/// <summary>
	/// Hover board, cape and UFO count as owned only when their "IsBought" key holds a nonzero
	/// value, and a missing key reads as 0. Every other value, including TheFatDragon and None,
	/// leaves id null and is treated as owned.
	/// </summary>
	public static bool IsVehicleBought(PersonController.PlayerVehicle vehicle)
	{
		string id = null;
		switch (vehicle)
		{
			case PersonController.PlayerVehicle.HoverBoard:
				id = HoverBoardButtonId;
				break;
			case PersonController.PlayerVehicle.StolenCape:
				id = StolenCapeButtonId;
				break;
			case PersonController.PlayerVehicle.UFOFromPluto:
				id = UFOFromPlutoButtonId;
				break;
		}
		if (id == null)
		{
			return true;
		}
		else
		{
			return PlayerPrefs.GetInt(id + IsBoughtPlayerPrefsPostfix) != 0;
		}
	}
	public PersonController.PlayerVehicle PlayerVehicle { get; set; }
	public string AchievementId { get; set; }

	/// <summary>
	/// Reads the balance from "TotalBottles" (default 0). For each of the five items, a saved flag
	/// of exactly 1 switches it to the owned layout, and any other value leaves the scene's default
	/// layout.
	/// </summary>
	void Start () {

		this.TotalcoinsCollect.text = PlayerPrefs.GetInt("TotalBottles", 0).ToString();
		this.TotalCoinString = PlayerPrefs.GetInt ("TotalBottles", 0).ToString ();
		
		this.TotalCoinInt = PlayerPrefs.GetInt ("TotalBottles", 0);


		v = PlayerPrefs.GetInt ("TheFatDrgoPurchse", 0);

		if (v == 1) 
		{
			
			this.TFD_Price_Text.SetActive (false);
			this.TFD_Diamomd_Img.SetActive (false);
			// Hiding the buy button is the only thing that stops an owned item from being bought
			// and charged again.
			this.TFD_Buy_Button.SetActive (false);
			this.TFD_String.SetActive (true);

		}

		w = PlayerPrefs.GetInt ("TheBMXPurchse", 0);

		if(w == 1)
		{

			this.BMX_Price_Text.SetActive (false);
			this.BMX_Diamomd_Img.SetActive (false);
			this.BMX_Buy_Button.SetActive (false);
			this.BMX_String.SetActive (true);
		}



		x = PlayerPrefs.GetInt ("TheCapePurchse", 0);

		if(x == 1)
		{

			this.Cape_Price_Text.SetActive (false);
			this.Cape_Diamomd_Img.SetActive (false);
			this.Cape_Buy_Button.SetActive (false);
			this.Cape_String.SetActive (true);
		}





		y = PlayerPrefs.GetInt ("TheUFOPurchse", 0);

		if(y == 1)
		{

			this.UFO_Price_Text.SetActive (false);
			this.UFO_Diamomd_Img.SetActive (false);
			this.UFO_Buy_Button.SetActive (false);
			this.UFO_String.SetActive (true);
		}





		z = PlayerPrefs.GetInt ("TheSVMPurchse", 0);

		if(z == 1)
		{

			this.SVM_Price_Text.SetActive (false);
			this.SVM_Diamomd_Img.SetActive (false);
			this.SVM_Buy_Button.SetActive (false);
			this.SVM_String.SetActive (true);
		}
	}

	/// <summary>
	/// Purchased flags, in order: fat dragon, hover board, cape, UFO, survival mode. Each purchase
	/// sets its flag to 1 and then saves it under the key Start reads.
	/// </summary>
	int v;
	int w;
	int x;
	int y;
	int z;

	public void Fat_Drago_Buy_Button()
	{
		StoreBuyButton.Go_To_The_Fat_Drago ();

	}
	public void The_BMX_Buy_Button()
	{	
		StoreBuyButton.Go_To_The_BMX ();
	}
	public void The_Cape_Buy_Button()
	{

		StoreBuyButton.Go_To_The_Cape ();
	}
	public void The_UFO_Buy_Button()
	{

		StoreBuyButton.Go_To_The_UFO ();

	}

	public void The_SVM_Buy_Button()
	{

		StoreBuyButton.Go_To_The_SurivalMode ();
	}
	/// <summary>
	/// Holds the five purchase routines, which share one pattern and differ only in price, widgets
	/// and keys; each acts on ref_VehicleBuyScript.
	/// </summary>
	class StoreBuyButton : MenuListButton
	{
		public static StoreBuyButton Instance;
		public override void DisplayButton (float padding, bool handleTap)
		{
		}


		/// <summary>
		/// Unlike the other vehicles, this purchase writes no "IsBought" key; IsVehicleBought does
		/// not need one because it already treats this vehicle as owned.
		/// </summary>
		public static void Go_To_The_Fat_Drago()
		{



			// The label text, not TotalCoinInt, is the working balance. Convert.ToInt32 throws
			// FormatException if the text is not a whole number.
			int a = Convert.ToInt32 (ref_VehicleBuyScript.TotalcoinsCollect.text);



			if (a >= ref_VehicleBuyScript.VLPriceValue [0]) {

				int b = a - ref_VehicleBuyScript.VLPriceValue [0]; 

				ref_VehicleBuyScript.TotalcoinsCollect.text = b.ToString ();
				ref_VehicleBuyScript.TFD_Price_Text.SetActive(false);
				ref_VehicleBuyScript.TFD_Diamomd_Img.SetActive(false);
				ref_VehicleBuyScript.TFD_Buy_Button.SetActive(false);

				ref_VehicleBuyScript.TFD_String.SetActive(true);

				PlayerPrefs.SetInt ("TotalBottles", b);

				PlayerPrefs.GetInt ("TotalBottles", 0);

				ref_VehicleBuyScript.v = 1;
				PlayerPrefs.SetInt ("TheFatDrgoPurchse", ref_VehicleBuyScript.v);

				ref_VehicleBuyScript.PlayerVehicle = PersonController.PlayerVehicle.TheFatDragon;
				// The selected vehicle is saved as an index matching these methods: 0 The Fat
				// Dragon, 1 hover board, 2 cape, 3 UFO.
				PlayerPrefs.SetInt (PlayerVehicleKey, 0);
				PlayerPrefs.GetInt (PlayerVehicleKey);
				ref_VehicleBuyScript.AchievementId = null;
			} 
			else if (a < ref_VehicleBuyScript.VLPriceValue [0])
			{
				ref_VehicleBuyScript.NotAvialbleCoinDisplay.SetActive (true);
			}
		}




		public static void Go_To_The_BMX()
		{
			int a = Convert.ToInt32 (ref_VehicleBuyScript.TotalcoinsCollect.text);

			


			if (a >= ref_VehicleBuyScript.VLPriceValue [1]) {

				// For example, a balance of 30000 against price 25000 leaves 5000, which goes to
				// both the label and "TotalBottles".
				int b = a - ref_VehicleBuyScript.VLPriceValue [1]; 

				ref_VehicleBuyScript.TotalcoinsCollect.text = b.ToString ();
				ref_VehicleBuyScript.BMX_Price_Text.SetActive(false);
				ref_VehicleBuyScript.BMX_Diamomd_Img.SetActive(false);
				ref_VehicleBuyScript.BMX_Buy_Button.SetActive(false);

				ref_VehicleBuyScript.BMX_String.SetActive(true);

				PlayerPrefs.SetInt ("TotalBottles", b);

				PlayerPrefs.GetInt ("TotalBottles", 0);

				ref_VehicleBuyScript.w = 1;
				PlayerPrefs.SetInt ("TheBMXPurchse", ref_VehicleBuyScript.w);
				// Writes the key that IsVehicleBought checks, in addition to the flag Start reads.
				PlayerPrefs.SetInt (HoverBoardButtonId + IsBoughtPlayerPrefsPostfix, 1);

				ref_VehicleBuyScript.PlayerVehicle = PersonController.PlayerVehicle.HoverBoard;
				PlayerPrefs.SetInt (PlayerVehicleKey, 1);
				PlayerPrefs.GetInt (PlayerVehicleKey);
				// This class only stores the id; the Fat Dragon and survival mode purchases set it
				// to null.
				ref_VehicleBuyScript.AchievementId = "in.ellavel.gangnamrun.unlockhoverboard";
			} 
			else if (a < ref_VehicleBuyScript.VLPriceValue [1])
			{
				ref_VehicleBuyScript.NotAvialbleCoinDisplay.SetActive (true);
			}
		}



		public static void Go_To_The_Cape()
		{

			int a = Convert.ToInt32 (ref_VehicleBuyScript.TotalcoinsCollect.text);





			if (a >= ref_VehicleBuyScript.VLPriceValue [2]) {

				int b = a - ref_VehicleBuyScript.VLPriceValue [2]; 

				ref_VehicleBuyScript.TotalcoinsCollect.text = b.ToString ();
				ref_VehicleBuyScript.Cape_Price_Text.SetActive(false);
				ref_VehicleBuyScript.Cape_Diamomd_Img.SetActive(false);
				ref_VehicleBuyScript.Cape_Buy_Button.SetActive(false);




				ref_VehicleBuyScript.Cape_String.SetActive(true);

				PlayerPrefs.SetInt ("TotalBottles", b);

				PlayerPrefs.GetInt ("TotalBottles", 0);

				ref_VehicleBuyScript.x = 1;
				PlayerPrefs.SetInt ("TheCapePurchse", ref_VehicleBuyScript.x);
				PlayerPrefs.SetInt (StolenCapeButtonId + IsBoughtPlayerPrefsPostfix, 1);
				ref_VehicleBuyScript.PlayerVehicle = PersonController.PlayerVehicle.StolenCape;
				PlayerPrefs.SetInt (PlayerVehicleKey, 2);
				PlayerPrefs.GetInt (PlayerVehicleKey);
				ref_VehicleBuyScript.AchievementId = "in.ellavel.gangnamrun.unlockstolencape";
			} 
			else if (a < ref_VehicleBuyScript.VLPriceValue [2])
			{
				ref_VehicleBuyScript.NotAvialbleCoinDisplay.SetActive (true);
			}
		}


		public static void Go_To_The_UFO()
		{

			int a = Convert.ToInt32 (ref_VehicleBuyScript.TotalcoinsCollect.text);





			// For example, a balance of 40000 against price 45000 fails here, so only the
			// not-enough-coins display appears and no balance, flag or vehicle changes.
			if (a >= ref_VehicleBuyScript.VLPriceValue [3]) {

				int b = a - ref_VehicleBuyScript.VLPriceValue [3]; 

				ref_VehicleBuyScript.TotalcoinsCollect.text = b.ToString ();
				ref_VehicleBuyScript.UFO_Price_Text.SetActive(false);
				ref_VehicleBuyScript.UFO_Diamomd_Img.SetActive(false);
				ref_VehicleBuyScript.UFO_Buy_Button.SetActive(false);

				ref_VehicleBuyScript.UFO_String.SetActive(true);


				PlayerPrefs.SetInt ("TotalBottles", b);

				PlayerPrefs.GetInt ("TotalBottles", 0);

				ref_VehicleBuyScript.y = 1;
				PlayerPrefs.SetInt ("TheUFOPurchse", ref_VehicleBuyScript.y);
				PlayerPrefs.SetInt (UFOFromPlutoButtonId + IsBoughtPlayerPrefsPostfix, 1);

				ref_VehicleBuyScript.PlayerVehicle = PersonController.PlayerVehicle.UFOFromPluto;
				PlayerPrefs.SetInt (PlayerVehicleKey, 3);
				PlayerPrefs.GetInt (PlayerVehicleKey);
				ref_VehicleBuyScript.AchievementId = "in.ellavel.gangnamrun.unlockufofrompluto";
			} 
			else if (a < ref_VehicleBuyScript.VLPriceValue [3])
			{
				ref_VehicleBuyScript.NotAvialbleCoinDisplay.SetActive (true);
			}
		}


		/// <summary>
		/// Selects no vehicle: PlayerVehicle becomes None and PlayerVehicleKey keeps its previous
		/// value, while "SurvivalMode" is set to 1.
		/// </summary>
		public static void Go_To_The_SurivalMode(){

			int a = Convert.ToInt32 (ref_VehicleBuyScript.TotalcoinsCollect.text);





			if (a >= ref_VehicleBuyScript.SurvialModePriceValue [0]) {

				int b = a - ref_VehicleBuyScript.SurvialModePriceValue [0]; 

				ref_VehicleBuyScript.TotalcoinsCollect.text = b.ToString ();
				ref_VehicleBuyScript.SVM_Price_Text.SetActive(false);
				ref_VehicleBuyScript.SVM_Diamomd_Img.SetActive(false);
				ref_VehicleBuyScript.SVM_Buy_Button.SetActive(false);

				ref_VehicleBuyScript.SVM_String.SetActive(true);


				PlayerPrefs.SetInt ("TotalBottles", b);

				PlayerPrefs.GetInt ("TotalBottles", 0);

				ref_VehicleBuyScript.z = 1;
				PlayerPrefs.SetInt ("TheSVMPurchse", ref_VehicleBuyScript.z);

				ref_VehicleBuyScript.PlayerVehicle = PersonController.PlayerVehicle.None;
				PlayerPrefs.SetInt ("SurvivalMode", 1);
				PlayerPrefs.GetInt ("SurvivalMode");
				ref_VehicleBuyScript.AchievementId = null;
			} 
			else if (a < ref_VehicleBuyScript.SurvialModePriceValue [0])
			{
				ref_VehicleBuyScript.NotAvialbleCoinDisplay.SetActive (true);
			}
		}


	}

}
