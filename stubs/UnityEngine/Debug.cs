// Stand-in for Unity's Debug: messages go to the engine's log, which the host prints.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Log(message == null ? "Null" : message.ToString());
		}
	}
}
