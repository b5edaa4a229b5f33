using UnityEngine;

/// <summary>
/// The power-ups, in the order of BuyMegnetGems' rows: magnet, doodle doo, big bite, shield.
/// </summary>
public class PowerUp : MonoBehaviour {

	public enum PowerUpType { GoldenStaff, WormHole, WineBooster, TigerClaw }
}
