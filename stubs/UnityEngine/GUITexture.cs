// Stand-in for Unity's GUITexture: holds the image and its inset; nothing is rendered here.
namespace UnityEngine
{
	public class GUITexture : Component
	{
		public Texture2D texture { get; set; }
		public Rect pixelInset { get; set; }
	}
}
