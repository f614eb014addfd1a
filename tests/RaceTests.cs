/*
 * Tests the race scene. StartRace stores the chosen buggy, driver and race time in PlayerPrefs,
 * builds the scene through Program and runs one 0.02 s frame. Each test then calls XRaceControl
 * methods or sends OnTriggerEnter and OnDrawGizmos messages. It checks which objects survive or
 * are active, the PlayerPrefs values, the UI texts, and the lines written to EngineHost.Output.
 * SceneTest's constructor gives every test a fresh scene and empty PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The race scene, built as the example builds it, run through XRaceControl and the checkpoints.
/// </summary>
public class RaceTests : SceneTest {

	/// <summary>
	/// The three PlayerPrefs are written before the scene is built, so the scene's set-up reads
	/// these values rather than leftovers from another test.
	/// </summary>
	static XRaceControl StartRace (int buggy, int driver, int raceTime) {
		PlayerPrefs.SetInt("XSelectedBuggy", buggy);
		PlayerPrefs.SetInt("XSelectedGirl", driver);
		PlayerPrefs.SetInt("XSelectedRaceTime", raceTime);
		XRaceControl race = Program.BuildRaceScene();
		EngineHost.RunFrame(0.02f);
		return race;
	}

	[Fact]
	public void RaceSetUpKeepsTheChosenBuggyAndDriverAndWiresTheCar () {
		XRaceControl race = StartRace(3, 5, 2);

		// Cast to bool, a GameObject field is false once destroyed, so this shows that buggy 3 is
		// kept and the other six are removed.
		for (int b = 1; b <= 7; b++)
			Assert.Equal(b == 3, (bool)Program.Field(race, "XPlayerBuggy" + b));
		Assert.True(race.XPlayerBuggy3.activeSelf);
		// Within buggy 3, only driver 5 of the 17 is kept.
		for (int g = 1; g <= 17; g++)
			Assert.Equal(g == 5, (bool)Program.Field(race, "XB3G" + g));
		Assert.True(race.XB3G5.activeSelf);
		Assert.Same(race.XEveningSky, RenderSettings.skybox);
		// Race time 2 selects the second of three light sets, the evening one.
		Assert.Equal(new[] { false, true, false }, new[] { race.XDayLights, race.XEveningLights, race.XNightLights }.Select(l => l.activeSelf));
		Assert.Equal(new[] { false, true, false, false }, new[] { race.XEnemiezL1, race.XEnemiezL2, race.XEnemiezL3, race.XEnemiezL4 }.Select(l => l.activeSelf));
		// The mobile buttons, the dashboard and the camera must all point at the kept buggy.
		Assert.Same(race.XPlayerBuggy3, race.XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl);
		Assert.Same(race.XPlayerBuggy3.GetComponent<RCC_CarControllerV3>(), race.XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController);
		Assert.Same(race.XPlayerBuggy3.transform, race.XRCCMainCamera.GetComponent<RCC_Camera>().playerCar);
	}

	[Fact]
	public void RaceSetUpOutsideTheRangesChangesNothing () {
		// Buggy 8 is above the seven buggies and race time 4 is above the three light sets.
		// Nothing is destroyed, no skybox is set, all light sets stay on, and no enemy group
		// starts.
		XRaceControl race = StartRace(8, 5, 4);
		Assert.All(typeof(XRaceControl).GetFields().Select(f => f.GetValue(race)).OfType<GameObject>(), o => Assert.True(o));
		Assert.Null(RenderSettings.skybox);
		Assert.True(race.XDayLights.activeSelf && race.XEveningLights.activeSelf && race.XNightLights.activeSelf);
		Assert.False(race.XEnemiezL1.activeSelf || race.XEnemiezL2.activeSelf || race.XEnemiezL3.activeSelf || race.XEnemiezL4.activeSelf);
		Assert.Null(race.XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl);

		EngineHost.NewScene();
		// A buggy in range with driver 18 still removes the other buggies, but leaves all 17
		// drivers of buggy 3 inactive.
		race = StartRace(3, 18, 1);
		Assert.False(race.XPlayerBuggy1);
		for (int g = 1; g <= 17; g++)
			Assert.False(Program.Field(race, "XB3G" + g).activeSelf);
	}

	[Fact]
	public void PickupsRewardAndComeBackWithThePanelHiddenAfterFiveSeconds () {
		XRaceControl race = StartRace(3, 5, 2);
		// PlayerPrefs start empty, so one coin makes the total 1.
		race.XPowerUpCollected(1, "XCoin");
		Assert.True(race.XBonusPanel.activeSelf && race.XBonusCoinText.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("XPlayersCoins"));
		race.XPowerUpCollected(2, "XNitrous");
		Assert.True(race.XBonusNitrousText.activeSelf);
		Assert.False(race.XBonusCoinText.activeSelf);
		Assert.Equal(100, race.XPlayerBuggy3.GetComponent<RCC_CarControllerV3>().NoS);
		Assert.False(race.XPowerUp1.activeSelf || race.XPowerUp2.activeSelf);

		// 49 frames of 0.1 s make 4.9 s, so both pickups are still hidden. Two more frames make
		// 5.1 s, which passes the five-second mark.
		RunFrames(49);
		Assert.False(race.XPowerUp1.activeSelf || race.XPowerUp2.activeSelf);
		RunFrames(2);
		Assert.True(race.XPowerUp1.activeSelf && race.XPowerUp2.activeSelf);
		Assert.False(race.XBonusPanel.activeSelf);

		// A shield shows the panel without either reward text and leaves the coin count at 1.
		race.XPowerUpCollected(3, "XShield");
		Assert.True(race.XBonusPanel.activeSelf);
		Assert.False(race.XBonusCoinText.activeSelf || race.XBonusNitrousText.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("XPlayersCoins"));
	}

	[Fact]
	public void PauseMenuTogglesAndSwapsWithOptions () {
		XRaceControl race = StartRace(3, 5, 2);
		race.XPauseMenuButton();
		Assert.True(race.XPauseMenu.activeSelf);
		race.XOptionsButton();
		Assert.Equal((true, false), (race.XOptionsPanel.activeSelf, race.XPauseMenu.activeSelf));
		race.XOptionsButtonBack();
		Assert.Equal((false, true), (race.XOptionsPanel.activeSelf, race.XPauseMenu.activeSelf));
		race.XPauseMenuButton();
		Assert.False(race.XPauseMenu.activeSelf);
	}

	[Fact]
	public void PrizeRestartAndQuitLoadTheirScenes () {
		// Loading a level first gives the reset button a current level to reload.
		Application.LoadLevel("XBeachBuggyRace1");
		XRaceControl race = StartRace(3, 5, 2);
		race.XCollectPrize();
		Assert.Equal("Loaded scene XPrizeScene", EngineHost.Output.Last());
		Application.LoadLevel("XBeachBuggyRace1");
		race.XResetGameButton();
		// The reset reloads the level loaded just before it, so the last two loads match. By then
		// the race object has been destroyed, yet quitting still loads the main menu.
		Assert.Equal(new[] { "Loaded scene XBeachBuggyRace1", "Loaded scene XBeachBuggyRace1" }, EngineHost.Output.TakeLast(2));
		Assert.False(race);
		race.XQuitGameButton();
		Assert.Equal("Loaded scene XBeachBuggyMainMenu", EngineHost.Output.Last());
	}

	[Fact]
	public void ThrottleReleaseClearsTheGasButton () {
		XRaceControl race = StartRace(3, 5, 2);
		RCC_UIController gas = GameObject.Find("XGasButton").GetComponent<RCC_UIController>();
		gas.pressing = true;
		race.XUnLockThrottleNosBug();
		Assert.False(gas.pressing);
	}

	/// <summary>
	/// GameObject.Find returns null when no object has that name, so this throws instead of
	/// returning empty text.
	/// </summary>
	static string TextOf (string textObject) => GameObject.Find(textObject).GetComponent<Text>().text;

	[Fact]
	public void CheckpointsShowPositionAndLapsAndTheSecondLapEndsTheRace () {
		XRaceControl race = StartRace(3, 5, 2);
		var checkpoints = GameObject.Find("Waypoints Container").GetComponent<RCC_AIWaypointsContainer>().waypoints;
		Collider player = Program.Racer("XPlayerCollider");
		Collider rival = Program.Racer("XEnemy2");

		// The rival reaches the first checkpoint before the player, so the player is second of
		// six.
		checkpoints[0].gameObject.SendMessage("OnTriggerEnter", rival);
		checkpoints[0].gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal("Position 2/6", TextOf("XPositionText"));
		Assert.True(checkpoints[1].GetComponent<XWaypointControl>().XActive);
		checkpoints[1].gameObject.SendMessage("OnTriggerEnter", player);
		// With three checkpoints, passing all of them once starts lap 2 of 2, and the results
		// panel stays hidden.
		checkpoints[2].gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal("LAPS 2/2", TextOf("XLapsText"));
		Assert.False(race.XRaceResultsPanel.activeSelf);

		// The second full lap ends the race. The rival has only passed one checkpoint, so the
		// player finishes first.
		foreach (Transform checkpoint in checkpoints)
			checkpoint.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.False(GameObject.Find("RCCCanvas") || GameObject.Find("XPlayerBuggys") || GameObject.Find("XEnemies"));
		Assert.Equal(1, PlayerPrefs.GetInt("XPlayerPosition"));
		Assert.True(race.XRaceResultsPanel.activeSelf);
		Assert.Equal("RACE OVER! YOU \nFINISHED 1st!", race.XRaceResultsText.GetComponent<Text>().text);
	}

	[Fact]
	public void CheckpointCountsRivalsOnlyUntilThePlayerPasses () {
		StartRace(3, 5, 2);
		GameObject first = GameObject.Find("XCheckpoint1");
		first.SendMessage("OnTriggerEnter", Program.Racer("XPlayerCollider"));
		// The rival arrives after the player, so it is not counted and XTempPos stays 1.
		first.SendMessage("OnTriggerEnter", Program.Racer("XEnemy5"));
		Assert.Equal(1, first.GetComponent<XWaypointControl>().XTempPos);
		Assert.Equal("Position 1/6", TextOf("XPositionText"));
	}

	[Fact]
	public void RouteIsDrawnWithAClosingLineFromThreeWaypointsUp () {
		StartRace(3, 5, 2);
		GameObject container = GameObject.Find("Waypoints Container");
		container.SendMessage("OnDrawGizmos", null);
		Assert.Equal(3, EngineHost.Output.Count(line => line.StartsWith("Gizmos.DrawSphere")));
		Assert.Equal(3, EngineHost.Output.Count(line => line.StartsWith("Gizmos.DrawWireSphere")));
		// The waypoints sit at x = 0, 100 and 200. The segments are drawn in that order, with the
		// closing line from the last waypoint back to the first drawn between them.
		Assert.Equal(new[] { "(0, 0, 0) to (100, 0, 0)", "(200, 0, 0) to (0, 0, 0)", "(100, 0, 0) to (200, 0, 0)" }.Select(line => "Gizmos.DrawLine " + line + " RGBA(0, 1, 0, 1)"),
			EngineHost.Output.Where(line => line.StartsWith("Gizmos.DrawLine")));

		// Output is cleared so that only the second draw is counted.
		EngineHost.Output.Clear();
		container.GetComponent<RCC_AIWaypointsContainer>().waypoints.RemoveAt(2);
		container.SendMessage("OnDrawGizmos", null);
		// With two waypoints there is only the 0 to 100 segment and no closing line.
		Assert.Single(EngineHost.Output, line => line.StartsWith("Gizmos.DrawLine"));
	}
}
