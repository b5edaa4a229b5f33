using UnityEngine;

/// <summary>
/// The road; its width is the reach of WineController's magnet.
/// </summary>
public class TerrainController : MonoBehaviour {

	public static TerrainController Instance;

	public float roadWidth;

	void Awake()
	{
		Instance = this;
	}
}
