using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The race scene, built as the example builds it, run through XRaceControl and the checkpoints.
/// </summary>
public class RaceTests : SceneTest {

	static XRaceControl StartRace (int buggy, int driver, int raceTime) {
		PlayerPrefs.SetInt("XSelectedBuggy", buggy);
		PlayerPrefs.SetInt("XSelectedGirl", driver);
		PlayerPrefs.SetInt("XSelectedRaceTime", raceTime);
		XRaceControl race = Program.BuildRaceScene();
		EngineHost.RunFrame(0.02f);
		return race;
	}

	static GameObject Field (XRaceControl race, string name) => (GameObject)typeof(XRaceControl).GetField(name).GetValue(race);

	[Fact]
	public void RaceSetUpKeepsTheChosenBuggyAndDriverAndWiresTheCar () {
		XRaceControl race = StartRace(3, 5, 2);

		for (int b = 1; b <= 7; b++)
			Assert.Equal(b == 3, (bool)Field(race, "XPlayerBuggy" + b));
		Assert.True(race.XPlayerBuggy3.activeSelf);
		for (int g = 1; g <= 17; g++)
			Assert.Equal(g == 5, (bool)Field(race, "XB3G" + g));
		Assert.True(race.XB3G5.activeSelf);
		Assert.Same(race.XEveningSky, RenderSettings.skybox);
		Assert.Equal(new[] { false, true, false }, new[] { race.XDayLights, race.XEveningLights, race.XNightLights }.Select(l => l.activeSelf));
		Assert.Equal(new[] { false, true, false, false }, new[] { race.XEnemiezL1, race.XEnemiezL2, race.XEnemiezL3, race.XEnemiezL4 }.Select(l => l.activeSelf));
		Assert.Same(race.XPlayerBuggy3, race.XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl);
		Assert.Same(race.XPlayerBuggy3.GetComponent<RCC_CarControllerV3>(), race.XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController);
		Assert.Same(race.XPlayerBuggy3.transform, race.XRCCMainCamera.GetComponent<RCC_Camera>().playerCar);
	}
}
