// Stand-in for the Unity engine, not the engine: a behaviour and the frame the engine runs on it.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		/// <summary>
		/// One frame as Unity runs it: Update, then OnGUI for the input event (a click at x, y in
		/// GUI coordinates, or none), then OnGUI for the repaint, whose drawing stays in GUI.drawn.
		/// </summary>
		public void RunFrame((float x, float y)? click)
		{
			Call("Update");
			GUI.BeginPass(click);
			Call("OnGUI");
			GUI.BeginPass(null);
			Call("OnGUI");
		}

		void Call(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}
}
