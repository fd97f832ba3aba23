// Stand-in for the Unity engine, not the engine: immediate-mode GUI that records what it draws.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public bool Contains(float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}

		public override string ToString() { return $"x {x} y {y} w {width} h {height}"; }
	}

	/// <summary>One control drawn in a pass: its kind, its text or texture name, and its rect.</summary>
	public record Control(string kind, string label, Rect rect);

	public static class Screen
	{
		public static int width, height;
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static readonly List<Control> drawn = new List<Control>();
		static (float x, float y)? click;

		internal static void BeginPass((float x, float y)? clickAt)
		{
			drawn.Clear();
			click = clickAt;
		}

		public static void DrawTexture(Rect position, Texture image) { drawn.Add(new Control("Texture", image?.name, position)); }

		public static void Box(Rect position, string text) { drawn.Add(new Control("Box", text ?? "", position)); }

		public static bool Button(Rect position, Texture image) { return Press("Button", image?.name, position); }

		public static bool Button(Rect position, string text) { return Press("Button", text ?? "", position); }

		// A button that is clicked takes the click, so no later control of the pass sees it.
		static bool Press(string kind, string label, Rect position)
		{
			drawn.Add(new Control(kind, label, position));
			if (click is not { } at || !position.Contains(at.x, at.y))
				return false;
			click = null;
			return true;
		}
	}
}
