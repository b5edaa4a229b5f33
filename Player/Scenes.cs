using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Builds the two scenes as Unity's scene files would: scene 0 the menu, scene 1 the game. Every
/// serialized field of a script gets the object of its name (made under the given page when none
/// is there yet), so fields of one name in two scripts share one object.
/// </summary>
public static class Scenes {

	static Dictionary<string, GameObject> named;

	public static void Register()
	{
		Engine.RegisterScene (0, BuildMenu);
		Engine.RegisterScene (1, BuildGame);
	}

	static void BuildMenu()
	{
		GameObject canvas = Begin ();
		MainMenu menu = Add<MainMenu> (canvas, canvas);
		// The loading panel, the balance and the not-enough-coins notice lie over every page.
		Obj ("Loading_Panel", canvas);
		Obj ("TotalcoinsCollect", canvas);
		Obj ("NotAvialbleCoinDisplay", canvas);
		Add<LevelOpen> (canvas, menu.Play_Panel);
		Obj ("MusicSlider", menu.Options_Panel).AddComponent<SliderValueFromMemory> ().key = "MusicVolume";
		Obj ("SoundSlider", menu.Options_Panel).AddComponent<SliderValueFromMemory> ().key = "SoundVolume";
		Add<OptionsOpen> (canvas, menu.Options_Panel);
		Add<StatsOpen> (canvas, menu.Stats_Panel);
		Add<VehicleBuyScript> (canvas, menu.Upgrades_Panel);

		BuyMegnetGems gems = canvas.AddComponent<BuyMegnetGems> ();
		// Each price object is the label that shows the price.
		gems.M_Price_Text = Obj ("Magnet_Price_Text", menu.Upgrades2_Panel);
		gems.D_Price_Text = Obj ("Doodle_Doo_Price_Text", menu.Upgrades2_Panel);
		gems.B_Price_Text = Obj ("Big_Bite_Price_Text", menu.Upgrades2_Panel);
		gems.S_Price_Text = Obj ("Shield_Price_Text", menu.Upgrades2_Panel);
		Wire (gems, menu.Upgrades2_Panel);
		foreach (Text price in new[] { gems.Magnet_Price_Text, gems.Doodle_Doo_Price_Text, gems.Big_Bite_Price_Text, gems.Shield_Price_Text })
			price.text = gems.IncreasePriceRate[0].ToString ();

		MenuCloud clouds = canvas.AddComponent<MenuCloud> ();
		clouds.cloudsSize = 0.001f;
		clouds.clouds = new List<MenuCloud.MenuClouds> { Cloud (0.2f, new Vector2 (0, 0.8f)), Cloud (0.3f, new Vector2 (2, 0.6f)) };
		Add<BannerAddFirstPage> (canvas, canvas);
		Add<NewBehaviourScript> (canvas, canvas);
		Add<AudioController> (canvas, canvas);

		foreach (KeyValuePair<string, GameObject> pair in named)
			if (pair.Key.Contains ("_Fill_Round_Images") || pair.Key.EndsWith ("_String") || pair.Key.EndsWith ("_string"))
				pair.Value.SetActive (false);
		foreach (string hidden in new[] { "NotAvialbleCoinDisplay", "Loading_Panel", "OffButton", "TwoCameraButton" })
			named[hidden].SetActive (false);
	}

	static void BuildGame()
	{
		GameObject canvas = Begin ();
		Labels (Obj ("InMain_Panel", canvas), "Score_Text", "Mul_Text", "Bottle_Text");
		Labels (Obj ("Pause_Panel", canvas), "PScore_Text", "PDistance_Text", "PGems_Text", "PMul_Text");
		Labels (Obj ("GameOver_Panel", canvas), "GScore_Text", "Distance_Text", "Gems_Text", "Multi_Text");
		Add<MainUI_Controller> (canvas, canvas);
		Add<GameController> (canvas, canvas);
		Add<StatsController> (canvas, canvas);
		Add<AudioController> (canvas, canvas);

		// The run itself is not part of this code: the player stands at the origin with the
		// magnet picked up, and one collectible lies within the road's reach.
		PersonController person = Obj ("Player", null).AddComponent<PersonController> ();
		person.ForwardMovingSpeed = 10;
		person.ActivePowerUps.Add (PowerUp.PowerUpType.GoldenStaff);
		Obj ("Road", null).AddComponent<TerrainController> ().roadWidth = 3;
		GameObject collectible = Obj ("Collectible", null);
		collectible.transform.position = new Vector3 (2, 0, 0);
		collectible.AddComponent<WineController> ();
	}

	static GameObject Begin()
	{
		named = new Dictionary<string, GameObject> ();
		return Obj ("Canvas", null);
	}

	static T Add<T>(GameObject holder, GameObject page) where T : MonoBehaviour
	{
		T script = holder.AddComponent<T> ();
		Wire (script, page);
		return script;
	}

	/// <summary>
	/// Fills each empty public field that holds an object, a component or a list of five objects.
	/// </summary>
	static void Wire(MonoBehaviour script, GameObject page)
	{
		foreach (FieldInfo field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.GetValue (script) != null)
				continue;
			if (field.FieldType == typeof(GameObject))
				field.SetValue (script, Obj (field.Name, page));
			else if (typeof(Component).IsAssignableFrom (field.FieldType))
			{
				GameObject holder = Obj (field.Name, page);
				field.SetValue (script, holder.GetComponent (field.FieldType) ?? holder.AddComponent (field.FieldType));
			}
			else if (field.FieldType == typeof(List<GameObject>))
			{
				List<GameObject> list = new List<GameObject> ();
				for (int i = 0; i < 5; i++)
					list.Add (Obj (field.Name + "[" + i + "]", page));
				field.SetValue (script, list);
			}
		}
	}

	static GameObject Obj(string name, GameObject parent)
	{
		GameObject found;
		if (named.TryGetValue (name, out found))
			return found;
		found = new GameObject (name);
		if (parent != null)
			found.transform.parent = parent.transform;
		named[name] = found;
		return found;
	}

	static void Labels(GameObject panel, params string[] names)
	{
		foreach (string name in names)
			Obj (name, panel);
	}

	/// <summary>A cloud with a blank texture as its placeholder art.</summary>
	static MenuCloud.MenuClouds Cloud(float speed, Vector2 startingPos)
	{
		MenuCloud.MenuClouds cloud = new MenuCloud.MenuClouds ();
		cloud.image = new Texture2D (256, 128);
		cloud.speed = speed;
		cloud.startingPos = startingPos;
		return cloud;
	}
}
