// The start: plays the engine's part for the menu scene. Argument: the saved progress
// (savedLevel). Each input line "x y" is a click; a blank line is a frame with no click.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

if (args.Length > 0)
	PlayerPrefs.SetFloat("savedLevel", float.Parse(args[0], CultureInfo.InvariantCulture));
var menu = MenuScene.Build();
menu.RunFrame(null);
MenuScene.Print(menu);
string line;
while (Application.levelRequested == null && !Application.quitRequested && (line = Console.ReadLine()) != null)
{
	var xy = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
	MenuScene.Step(menu, xy.Length == 2 ? (xy[0], xy[1]) : null);
	MenuScene.Print(menu);
}

public static class MenuScene
{
	/// <summary>Builds the menu scene as the engine loads it, on a 1280 by 720 screen.</summary>
	public static menu Build()
	{
		Screen.width = 1280;
		Screen.height = 720;
		var m = new GameObject("menu").AddComponent<menu>();
		m.bus1 = new GameObject("bus1");
		m.bus2 = new GameObject("bus2");
		m.bus3 = new GameObject("bus3");
		m.lolibus = new GameObject("lolibus");
		m.plane1 = Plane("plane1");
		m.plane2 = Plane("plane2");
		m.plane3 = Plane("plane3");
		m.back = new Texture2D { name = "back" };
		m.locked = new Texture2D { name = "locked" };
		m.arr = new Texture2D { name = "arr" };
		m.wh = new Texture2D { name = "wh" };
		m.dick = new GUISkin { name = "skin" };
		return m;
	}

	static GameObject Plane(string name)
	{
		var plane = new GameObject(name);
		plane.AddComponent<MeshRenderer>();
		return plane;
	}

	/// <summary>A frame with the click, then one without, so that Update sees what it changed.</summary>
	public static void Step(menu m, (float x, float y)? click)
	{
		m.RunFrame(click);
		m.RunFrame(null);
	}

	public static string ActiveVehicles(menu m)
	{
		return string.Join(" ", new[] { m.bus1, m.bus2, m.bus3, m.lolibus }.Where(v => v.activeSelf).Select(v => v.name));
	}

	public static void Print(menu m)
	{
		foreach (var control in GUI.drawn)
			Console.WriteLine($"{control.kind} \"{control.label.Replace("\n", "\\n")}\" {control.rect}");
		var planes = new[] { m.plane1, m.plane2, m.plane3 }.Select(p => p.GetComponent<MeshRenderer>().enabled ? "on" : "off");
		Console.WriteLine($"active vehicle: {ActiveVehicles(m)}; planes: {string.Join(" ", planes)}; steering wheel: {(CarControllerV2.steeringWheelControl ? "on" : "off")}");
		if (Application.levelRequested != null)
			Console.WriteLine($"load scene: {Application.levelRequested}");
		if (Application.quitRequested)
			Console.WriteLine("quit");
		Console.WriteLine();
	}
}
