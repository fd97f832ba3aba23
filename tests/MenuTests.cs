/*
 * Drives the menu scene through the stub engine as a player would: each test stores progress in
 * PlayerPrefs, builds the scene, then clicks the centre of controls found by label. After each
 * click the assertions read what the last repaint left in GUI.drawn, the active vehicle, the
 * static index menu.buss, the steering-wheel flag and Application's record of a scene load or
 * quit. Because that state is static, every test starts from the constructor's reset, and the
 * tests run one at a time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	menu m;

	// The menu's index, PlayerPrefs, Application's record and the control scheme are static.
	public MenuTests()
	{
		// xUnit makes a new instance for each test, so this reset runs before every test.
		menu.buss = 0;
		PlayerPrefs.DeleteAll();
		Application.levelRequested = null;
		Application.quitRequested = false;
		CarControllerV2.steeringWheelControl = false;
	}

	void Open(float savedLevel = 0)
	{
		// Progress is stored before Build, and one frame is run so that GUI.drawn holds the first
		// screen for Click to search.
		PlayerPrefs.SetFloat("savedLevel", savedLevel);
		m = MenuScene.Build();
		m.RunFrame(null);
	}

	// Clicks the middle of the control with that label, as a player would.
	void Click(string label)
	{
		// First throws when no control has that label, so clicking anything not drawn fails the
		// test; a texture control's label is its texture name, such as "wh".
		var r = GUI.drawn.First(c => c.label == label).rect;
		MenuScene.Step(m, (r.x + r.width / 2, r.y + r.height / 2));
	}

	static bool Shows(string label) { return GUI.drawn.Any(c => c.label == label); }

	string Active() { return MenuScene.ActiveVehicles(m); }

	[Fact]
	public void MainMenuOpensVehicleSelectOptionsAndQuits()
	{
		Open();
		Click("Start Game");
		Assert.True(Shows("LETS GOO!"));
		Open();
		Click("Options");
		Assert.True(Shows("wh"));
		Open();
		Click("Exit");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void OptionsSetTheControlSchemeAndGoBack()
	{
		Open();
		Click("Options");
		Click("wh");
		Assert.True(CarControllerV2.steeringWheelControl);
		Click("arr");
		Assert.False(CarControllerV2.steeringWheelControl);
		Click("BVCK!");
		Assert.True(Shows("Start Game"));
	}

	[Fact]
	public void VehicleSelectStepsAndWraps()
	{
		Open();
		Click("Start Game");
		Assert.Equal("bus1", Active());
		// Four steps forward from bus1 go 1, 2, 3, then wrap to 0.
		foreach (var (index, vehicle) in new[] { (1, "bus2"), (2, "bus3"), (3, "lolibus"), (0, "bus1") })
		{
			Click(">>");
			Assert.Equal(index, menu.buss);
			Assert.Equal(vehicle, Active());
		}
		Click("<<");
		Assert.Equal(3, menu.buss);
		Assert.Equal("lolibus", Active());
		Click("BVCK!");
		Assert.True(Shows("Start Game"));
	}

	[Fact]
	public void PlanesShowOnlyForTheFourthVehicle()
	{
		Open();
		Click("Start Game");
		var planes = new[] { m.plane1, m.plane2, m.plane3 };
		// From index 0, "<<" wraps to 3, the fourth vehicle, and a second "<<" goes to 2.
		Click("<<");
		Assert.All(planes, p => Assert.True(p.GetComponent<MeshRenderer>().enabled));
		Click("<<");
		Assert.All(planes, p => Assert.False(p.GetComponent<MeshRenderer>().enabled));
	}

	[Theory]
	[InlineData(1, 3, "Open level 3")]
	[InlineData(2, 4, "Open level 4")]
	[InlineData(3, 5, "Open level 5")]
	public void LockedVehicleShowsItsNoticeUntilProgressIsReached(int vehicle, int needed, string notice)
	{
		// Progress one below what the vehicle needs keeps it locked; for vehicle 1, Open(2)
		// against a need of 3.
		Open(needed - 1);
		Click("Start Game");
		for (int i = 0; i < vehicle; i++)
			Click(">>");
		Click("LETS GOO!");
		Assert.True(Shows(notice));
		Click("<<");
		Assert.Equal(vehicle - 1, menu.buss);
		Assert.True(Shows("LETS GOO!"));
		Click(">>");
		Click("LETS GOO!");
		Click(">>");
		// Past the last vehicle the selection wraps back to the first.
		Assert.Equal((vehicle + 1) % 4, menu.buss);
		Assert.True(Shows("LETS GOO!"));
		Click("<<");
		// Progress is raised between frames without rebuilding the scene, so the test expects the
		// menu to read it when the button is pressed.
		PlayerPrefs.SetFloat("savedLevel", needed);
		Click("LETS GOO!");
		Assert.True(Shows("Continue\n soon"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	public void LevelGridOpensLevelsUpToTheSavedProgress(int saved)
	{
		Open(saved);
		Click("Start Game");
		Click("LETS GOO!");
		for (int level = 1; level <= 6; level++)
			Assert.Equal(level <= saved, Shows(level.ToString()));
		// With saved 4, levels 1 to 4 show number buttons and the other 2 slots draw "locked".
		Assert.Equal(6 - saved, GUI.drawn.Count(c => c.label == "locked"));
		for (int level = 1; level <= saved; level++)
		{
			Click(level.ToString());
			Assert.Equal("level" + level, Application.levelRequested);
			// Clearing the record lets each later click be checked on its own.
			Application.levelRequested = null;
		}
		Click("BVCK!");
		Assert.True(Shows("LETS GOO!"));
		Assert.Null(Application.levelRequested);
	}

	[Fact]
	public void LevelGridIgnoresClicksOffOpenLevelsAndOddProgress()
	{
		Open(2);
		Click("Start Game");
		Click("LETS GOO!");
		// ToList takes a copy, because GUI.drawn is one list that each pass clears and refills.
		var grid = GUI.drawn.ToList();
		MenuScene.Step(m, (1270, 10));
		Click("locked");
		Click("Continue\n soon");
		// Control is a record, so the comparison is by kind, label and rect, element by element.
		Assert.Equal(grid, GUI.drawn);
		Assert.Null(Application.levelRequested);

		// 0 and 1 show the same grid.
		Open(0);
		Click("Start Game");
		Click("LETS GOO!");
		grid = GUI.drawn.ToList();
		Open(1);
		Click("Start Game");
		Click("LETS GOO!");
		Assert.Equal(grid, GUI.drawn);

		// Progress that is not a whole number 0..6 draws no level button.
		Open(2.5f);
		Click("Start Game");
		Click("LETS GOO!");
		Assert.Equal(new[] { "Continue\n soon", "BVCK!" }, GUI.drawn.Where(c => c.kind == "Button").Select(c => c.label));
	}
}
