// Stand-in for Unity's Input: keys are pressed by the host through Engine.PressKey.
namespace UnityEngine
{
	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.IsHeld(key);
		}
	}
}
