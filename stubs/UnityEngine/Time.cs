// Stand-in for Unity's Time: every frame lasts a sixtieth of a second, scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime
		{
			get { return timeScale / 60f; }
		}
	}
}
