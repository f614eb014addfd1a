// The start: plays the game engine's part for one race on the stand-in engine of stubs/, and
// leaves all game logic to the scripts in src/.
// Usage: dotnet run --project example -- BUGGY DRIVER TIME   (for instance -- 3 5 2)
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Saves the menu choices, builds the race scene, runs its frames and delivers its triggers, and
/// prints what the scripts did.
/// </summary>
public static class Program {

	public static void Main (string[] args) {
		// As the selection menu would have saved them.
		PlayerPrefs.SetInt("XSelectedBuggy", int.Parse(args[0]));
		PlayerPrefs.SetInt("XSelectedGirl", int.Parse(args[1]));
		PlayerPrefs.SetInt("XSelectedRaceTime", int.Parse(args[2]));

		XRaceControl race = BuildRaceScene();
		EngineHost.RunFrame(0.02f);
		Console.WriteLine("Buggy live and shown: " + Say(Shown(race, @"^XPlayerBuggy\d$")) + "; driver shown: " + Say(Shown(race, @"^XB\dG\d+$")));
		Console.WriteLine("Sky: " + Say(RenderSettings.skybox) + "; lights on: " + Say(Shown(race, "Lights$")));
		Console.WriteLine("Enemy group shown: " + Say(Shown(race, "^XEnemiezL")));
		Console.WriteLine("RCC_MobileButtons.XCarToControl -> " + Say(race.XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl));
		Console.WriteLine("RCC_DashboardInputs.currentCarController -> " + Say(race.XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController?.gameObject));
		Console.WriteLine("RCC_Camera.playerCar -> " + Say(race.XRCCMainCamera.GetComponent<RCC_Camera>().playerCar?.gameObject));

		race.XPowerUpCollected(1, "XCoin");
		Console.WriteLine("Pickup 1 (XCoin): coins saved " + PlayerPrefs.GetInt("XPlayersCoins"));
		try {
			race.XPowerUpCollected(2, "XNitrous");
			Console.WriteLine("Pickup 2 (XNitrous): NoS " + race.XPlayerBuggy.GetComponent<RCC_CarControllerV3>().NoS);
		}
		catch (NullReferenceException) {
			Console.WriteLine("Pickup 2 (XNitrous): no player car to refuel, as no buggy was chosen");
		}
		for (int frame = 0; frame < 260; frame++)
			EngineHost.RunFrame(0.02f);
		Console.WriteLine("After 5.2 s: pickup 1 shown " + race.XPowerUp1.activeSelf + ", pickup 2 shown " + race.XPowerUp2.activeSelf + ", bonus panel shown " + race.XBonusPanel.activeSelf);

		// Both laps; on the second a rival reaches the last checkpoint just ahead of the player.
		var checkpoints = GameObject.Find("Waypoints Container").GetComponent<RCC_AIWaypointsContainer>().waypoints;
		Collider player = Racer("XPlayerCollider");
		Collider rival = Racer("XEnemy1");
		for (int lap = 1; lap <= 2; lap++) {
			foreach (Transform checkpoint in checkpoints) {
				if (lap == 2 && checkpoint == checkpoints.Last())
					Pass(checkpoint, rival);
				Pass(checkpoint, player);
			}
		}
		Console.WriteLine("Results panel shown " + race.XRaceResultsPanel.activeSelf + ": " + race.XRaceResultsText.GetComponent<Text>().text);
		Console.WriteLine("XPlayerPosition saved: " + PlayerPrefs.GetInt("XPlayerPosition"));
	}//Main()...

	/// <summary>
	/// The race scene's objects, with the names, tags and components that the scripts look up, and
	/// XRaceControl's inspector fields wired. Each object of a field is named after the field.
	/// </summary>
	public static XRaceControl BuildRaceScene () {
		XRaceControl race = new GameObject("XScriptsHolder").AddComponent<XRaceControl>();
		foreach (FieldInfo field in typeof(XRaceControl).GetFields()) {
			// XPlayerBuggy is set by Start.
			if (field.FieldType == typeof(GameObject) && field.Name != "XPlayerBuggy")
				field.SetValue(race, new GameObject(field.Name));
			if (field.FieldType == typeof(Material))
				field.SetValue(race, new Material { name = field.Name });
		}
		GameObject buggies = new GameObject("XPlayerBuggys");
		for (int b = 1; b <= 7; b++) {
			GameObject buggy = Field(race, "XPlayerBuggy" + b);
			buggy.transform.parent = buggies.transform;
			buggy.AddComponent<RCC_CarControllerV3>();
			for (int g = 1; g <= 17; g++) {
				GameObject driver = Field(race, "XB" + b + "G" + g);
				driver.transform.parent = buggy.transform;
				driver.SetActive(false);
			}
		}
		GameObject enemies = new GameObject("XEnemies");
		for (int level = 1; level <= 4; level++) {
			GameObject group = Field(race, "XEnemiezL" + level);
			group.transform.parent = enemies.transform;
			group.SetActive(false);
		}
		foreach (GameObject panel in new[] { race.XBonusPanel, race.XRaceResultsPanel, race.XPauseMenu, race.XOptionsPanel })
			panel.SetActive(false);
		race.XRaceResultsText.AddComponent<Text>();
		race.XRCCCanvas.name = "RCCCanvas";
		race.XRCCCanvas.AddComponent<RCC_MobileButtons>();
		race.XRCCCanvas.AddComponent<RCC_DashboardInputs>();
		GameObject gasButton = new GameObject("XGasButton");
		gasButton.transform.parent = race.XRCCCanvas.transform;
		gasButton.AddComponent<RCC_UIController>();
		race.XRCCMainCamera.AddComponent<RCC_Camera>();
		new GameObject("XLapsText").AddComponent<Text>();
		new GameObject("XPositionText").AddComponent<Text>();

		RCC_AIWaypointsContainer container = new GameObject("Waypoints Container").AddComponent<RCC_AIWaypointsContainer>();
		for (int i = 0; i < 3; i++) {
			GameObject checkpoint = new GameObject("XCheckpoint" + (i + 1));
			checkpoint.transform.parent = container.transform;
			checkpoint.transform.position = new Vector3(100 * i, 0, 0);
			checkpoint.AddComponent<XWaypointControl>().XActive = i == 0;
			container.waypoints.Add(checkpoint.transform);
		}
		return race;
	}//BuildRaceScene()...

	/// <summary>
	/// A collider with the tag that the checkpoints tell racers apart by.
	/// </summary>
	public static Collider Racer (string tag) {
		GameObject racer = new GameObject(tag);
		racer.tag = tag;
		return racer.AddComponent<Collider>();
	}

	/// <summary>
	/// Delivers OnTriggerEnter as the physics engine would, and prints the texts when they change.
	/// </summary>
	static void Pass (Transform checkpoint, Collider racer) {
		Text position = GameObject.Find("XPositionText").GetComponent<Text>();
		Text laps = GameObject.Find("XLapsText").GetComponent<Text>();
		string before = position.text + laps.text;
		checkpoint.gameObject.SendMessage("OnTriggerEnter", racer);
		if (position.text + laps.text != before)
			Console.WriteLine(racer.tag + " at " + checkpoint.gameObject + ": " + position.text + "  " + laps.text);
	}

	static string Say (object seen) => seen?.ToString() is string text && text != "" ? text : "none";

	/// <summary>
	/// The object wired into XRaceControl's field of that name.
	/// </summary>
	public static GameObject Field (XRaceControl race, string name) => (GameObject)typeof(XRaceControl).GetField(name).GetValue(race);

	/// <summary>
	/// The names of the fields matching pattern whose object is live and shown.
	/// </summary>
	static string Shown (XRaceControl race, string pattern) =>
		string.Join(", ", typeof(XRaceControl).GetFields().Where(f => Regex.IsMatch(f.Name, pattern) && f.GetValue(race) is GameObject o && o && o.activeSelf).Select(f => f.Name));
}
