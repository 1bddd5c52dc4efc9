/*
 * Each test writes the Transit and Transit_str prefs, runs a new Transit's Start and checks the
 * level the stub records, along with the effects on Time, LoadingScreen and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class TransitTests
{
	static void Start(int index, string name)
	{
		PlayerPrefs.SetInt("Transit", index);
		PlayerPrefs.SetString("Transit_str", name);
		new Transit().SendMessage("Start");
	}

	[Fact]
	public void IndexLoadsOnceThenMainMenu()
	{
		Time.timeScale = 0f;
		Start(4, "mission_2");
		Assert.Equal(4, Application.requestedLevel);
		Assert.Equal(1f, Time.timeScale);
		// A second Start, with no prefs rewritten, must fall back to main_menu.
		new Transit().SendMessage("Start");
		Assert.Equal("main_menu", Application.requestedLevel);
	}

	[Fact]
	public void NameLoadsWithOrWithoutLoadingScreen()
	{
		var screen = new LoadingScreen();
		screen.SendMessage("Awake");
		Start(-1, "mission_2");
		Assert.Equal("mission_2", Application.requestedLevel);
		Assert.NotNull(LoadingScreen.operationStatus);
		Assert.True(screen.isLoadingMission);
		// Clearing Instance covers loading a named level with no loading screen present.
		LoadingScreen.Instance = null;
		Start(-1, "mission_3");
		Assert.Equal("mission_3", Application.requestedLevel);
		Assert.Equal("", PlayerPrefs.GetString("Transit_str"));
	}
}
