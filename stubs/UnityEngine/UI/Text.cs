// Stand-in for Unity UI's Text: a label's string; nothing is rendered here.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; } = "";
	}
}
