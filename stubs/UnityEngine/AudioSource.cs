// Stand-in for Unity's AudioSource: no sound is made; playing and stopping are logged.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public float volume { get; set; } = 1;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Debug.Log(gameObject.name + " plays at volume " + volume);
		}

		public void Stop()
		{
			if (isPlaying)
				Debug.Log(gameObject.name + " stops");
			isPlaying = false;
		}
	}
}
