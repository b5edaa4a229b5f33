// Stand-in for Unity's KeyCode: the one key the scripts ask for.
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27
	}
}
