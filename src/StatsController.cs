using UnityEngine;

/// <summary>
/// The run's figures that the in-game screen shows; the run itself sets them.
/// </summary>
public class StatsController : MonoBehaviour {

	public static StatsController Instance;

	public int Score;
	public int Multiplier = 1;
	public int BottlesCount;
	public int Distance;

	void Awake()
	{
		Instance = this;
	}
}
