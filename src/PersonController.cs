using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player: its view, its ride, its forward speed and the power-ups active on it.
/// </summary>
public class PersonController : MonoBehaviour {

	/// <summary>
	/// Player1View is 0; the options page's camera toggle saves 1 or 3 for the two views.
	/// </summary>
	public enum ViewType { Player1View, Player3View }

	/// <summary>
	/// The first four match the index that VehicleBuyScript saves under "PlayerVehicle".
	/// </summary>
	public enum PlayerVehicle { TheFatDragon, HoverBoard, StolenCape, UFOFromPluto, None }

	public static PersonController Instance;
	public static ViewType PersonView;

	public float ForwardMovingSpeed;
	public List<PowerUp.PowerUpType> ActivePowerUps = new List<PowerUp.PowerUpType>();

	public static Vector3 PlayerPosition
	{
		get { return Instance.transform.position; }
	}

	void Awake()
	{
		Instance = this;
	}

	public bool IsPowerUp(PowerUp.PowerUpType type)
	{
		return ActivePowerUps.Contains (type);
	}
}
