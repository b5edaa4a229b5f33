// Stand-in for Unity's Texture2D: only its size; no pixels are drawn here.
namespace UnityEngine
{
	public class Texture2D
	{
		public int width { get; private set; }
		public int height { get; private set; }

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
