using UnityEngine;

/// <summary>
/// A button of a menu list, drawn by DisplayButton.
/// </summary>
public abstract class MenuListButton : MonoBehaviour {

	public abstract void DisplayButton (float padding, bool handleTap);
}
