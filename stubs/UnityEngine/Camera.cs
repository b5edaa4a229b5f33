// Stand-in for Unity's Camera: nothing is rendered here.
namespace UnityEngine
{
	public class Camera : Component
	{
	}
}
