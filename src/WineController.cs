/*
 * While the player has the GoldenStaff power-up, each frame this object is pulled toward the
 * player, but only once it is within the terrain's road width of the player.
 */
using UnityEngine;

public class WineController : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update () {
        if (PersonController.Instance.IsPowerUp(PowerUp.PowerUpType.GoldenStaff))
        {
            Magnet();
        }
	}

    void Magnet()
    {
        if (ToPlayerDistance > TerrainController.Instance.roadWidth)
        {
            return;
        }

        // Normalizing the direction makes the step independent of distance, moving 1.5 times the
        // player's forward speed.
        transform.position += ToPlayerDirection.normalized*Time.deltaTime*PersonController.Instance.ForwardMovingSpeed*1.5f;
    }

    Vector3 ToPlayerDirection
    {
        get { return (PersonController.PlayerPosition - transform.position); }
    }

    float ToPlayerDistance
    {
        get
        {
            return (Vector3.Distance(PersonController.PlayerPosition, transform.position));
        }
    }
}
