/*
 * Drives the menu scripts by calling their button methods directly, as UI clicks would: main-menu
 * coins and scene choices, the car selector's bounds, the fighting scene's saved car and the prize
 * wheel. Results are read from Text components, activeSelf, PlayerPrefs,
 * Application.loadedLevelName and EngineHost.Output. Where objects are named after fields, the
 * fields are wired by reflection.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The main menu, the car selectors and the prize wheel, clicked as the UI would.
/// </summary>
public class MenuTests : SceneTest {

	/// <summary>
	/// Builds a menu whose coin counter has the Text component that the tests read.
	/// </summary>
	static XMainMenuScript MainMenu () {
		XMainMenuScript menu = new GameObject("XMainMenu").AddComponent<XMainMenuScript>();
		menu.XMainCoinsCounter = new GameObject("XCoinsCounter");
		menu.XMainCoinsCounter.AddComponent<Text>();
		return menu;
	}

	[Fact]
	public void MainMenuShowsTheCoinsThatPickupsAndPrizesSave () {
		PlayerPrefs.SetInt("XPlayersCoins", 7);
		XMainMenuScript menu = MainMenu();
		EngineHost.RunFrame(0.02f);
		Assert.Equal("7", menu.XMainCoinsCounter.GetComponent<Text>().text);

		// NewScene empties PlayerPrefs, and an unset key reads 0, so the counter shows "0".
		EngineHost.NewScene();
		menu = MainMenu();
		EngineHost.RunFrame(0.02f);
		Assert.Equal("0", menu.XMainCoinsCounter.GetComponent<Text>().text);
	}

	[Fact]
	public void StuntParkLoadsTheSceneForTheMenuItIsOnAndQuitQuits () {
		Application.LoadLevel("worldcarfightingmenuscene");
		// The scene it loads depends on which scene is current when it is called.
		MainMenu().XStuntPark();
		Assert.Equal("XCarSelect", Application.loadedLevelName);

		Application.LoadLevel("carfootballmainmenuscene");
		MainMenu().XStuntPark();
		Assert.Equal("carfootballscene2", Application.loadedLevelName);

		Application.LoadLevel("XBeachBuggyMainMenu");
		// Every load writes a line, so an unchanged count shows that XBeachBuggyMainMenu leads to
		// no load.
		int loads = EngineHost.Output.Count;
		MainMenu().XStuntPark();
		Assert.Equal(loads, EngineHost.Output.Count);

		MainMenu().XQuit();
		Assert.Equal("Application.Quit", EngineHost.Output.Last());
	}

	[Fact]
	public void CarSelectorShowsOneCarStaysWithinOneToTwelveAndGoes () {
		XSelectCarControll selector = new GameObject("XSelector").AddComponent<XSelectCarControll>();
		// Fifteen cars fill the fields XCar1 to XCar15 by name; only the first twelve are checked.
		GameObject[] cars = Enumerable.Range(1, 15).Select(i => new GameObject("XCar" + i)).ToArray();
		foreach (GameObject car in cars)
			typeof(XSelectCarControll).GetField(car.name).SetValue(selector, car);
		selector.XBeforeChoosingItems = new GameObject("XBeforeChoosingItems");
		selector.XLoading = new GameObject("XLoading");
		// Starts hidden so that XGo can be seen to show it.
		selector.XLoading.SetActive(false);

		// Previous at car 1 stays at 1; Next then leaves XCar2 as the only car shown.
		selector.XPreviousCar();
		Assert.Equal(1, selector.XSelectedCar);
		selector.XNextCar();
		Assert.Equal(new[] { "XCar2" }, cars.Take(12).Where(c => c.activeSelf).Select(c => c.name));
		// Twelve more steps stop at 12; one step back shows XCar11 (cars[10]) and hides XCar12.
		for (int i = 0; i < 12; i++)
			selector.XNextCar();
		Assert.Equal(12, selector.XSelectedCar);
		Assert.Equal(new[] { "XCar12" }, cars.Take(12).Where(c => c.activeSelf).Select(c => c.name));
		selector.XPreviousCar();
		Assert.True(cars[10].activeSelf);
		Assert.False(cars[11].activeSelf);

		selector.XGo();
		Assert.False(selector.XBeforeChoosingItems.activeSelf);
		Assert.True(selector.XLoading.activeSelf);
		Assert.Equal("XFreeRideScene1", Application.loadedLevelName);
	}

	static GameObject[] FightingScene (string savedCar) {
		// Each call starts over, so the second scene sees neither the first one's cars nor its
		// saved choice.
		EngineHost.NewScene();
		PlayerPrefs.SetString("XSelectedCar", savedCar);
		XFightingScriptIngame fighting = new GameObject("XFighting").AddComponent<XFightingScriptIngame>();
		string[] names = { "XPosche", "XCamaro", "XRealCamaro", "XTanker", "XIceCreamTruck", "XForkLift", "XFireTruck", "XSportJeep", "XTaxi" };
		GameObject[] cars = names.Select(name => new GameObject(name)).ToArray();
		foreach (GameObject car in cars)
			typeof(XFightingScriptIngame).GetField(car.name).SetValue(fighting, car);
		// One frame runs Start, which reads the saved car.
		EngineHost.RunFrame(0.02f);
		return cars;
	}

	[Fact]
	public void FightingSceneShowsOnlyTheSavedCarAndIgnoresAnUnknownOne () {
		Assert.Equal(new[] { "XTanker" }, FightingScene("XTanker").Where(c => c.activeSelf).Select(c => c.name));
		// An unknown name hides no car.
		Assert.All(FightingScene("XNoSuchCar"), car => Assert.True(car.activeSelf));
	}

	[Fact]
	public void PrizeWheelAddsItsPrizeToTheSavedCoinsAndContinues () {
		XPrizeController wheel = new GameObject("XPrizeWheel").AddComponent<XPrizeController>();
		wheel.XButtonSpin = new GameObject("XButtonSpin");
		wheel.XButtonContinue = new GameObject("XButtonContinue");
		wheel.XButtonContinue.SetActive(false);
		PlayerPrefs.SetInt("XPlayersCoins", 3);

		// Starting from 3 coins, the four rewards bring the total to 4, 6, 11 and then 21.
		foreach ((System.Action reward, int prize) in new (System.Action, int)[] { (wheel.XRewardMe1, 1), (wheel.XRewardMe2, 2), (wheel.XRewardMe5, 5), (wheel.XRewardMe10, 10) }) {
			int before = PlayerPrefs.GetInt("XPlayersCoins");
			reward();
			Assert.Equal(before + prize, PlayerPrefs.GetInt("XPlayersCoins"));
		}
		// The rewards leave the spin button hidden and the continue button shown; continuing then
		// loads XBeachBuggyMainMenu.
		Assert.False(wheel.XButtonSpin.activeSelf);
		Assert.True(wheel.XButtonContinue.activeSelf);

		wheel.XContinue();
		Assert.Equal("XBeachBuggyMainMenu", Application.loadedLevelName);
	}
}
