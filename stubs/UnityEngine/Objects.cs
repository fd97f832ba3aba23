// Stand-in for the Unity engine, not the engine: scene objects and blank placeholders for art.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Texture : Object { }

	/// <summary>
	/// Texture2D here takes no size and holds no pixels, unlike Unity's, whose constructors need
	/// width and height.
	/// </summary>
	public class Texture2D : Texture { }

	public class GUISkin : Object { }

	public class Component { }

	public class MeshRenderer : Component
	{
		public bool enabled = true;
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (var component in components)
				if (component is T found)
					return found;
			return null;
		}
	}
}
