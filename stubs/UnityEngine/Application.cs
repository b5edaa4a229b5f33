// Stand-in for Unity's Application: scene loads wait for the end of the frame (Engine.Frame),
// Quit ends the host's run, and OpenURL only logs the address, since no browser is here.
namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(int index)
		{
			Engine.PendingScene = index;
		}

		public static void LoadLevelAsync(int index)
		{
			Engine.PendingScene = index;
		}

		public static void Quit()
		{
			Engine.QuitRequested = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}
}
