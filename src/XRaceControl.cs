/*
 * Sets up and runs one race from choices saved in PlayerPrefs. On Start it reads the race time,
 * the buggy number (1 to 7) and the girl number (1 to 17). It picks the skybox and light group,
 * turns on one enemy group, keeps one buggy and one of its seventeen XB objects, and destroys the
 * other buggies and objects. It then points the RCC canvas, dashboard and camera at the kept
 * buggy. During the race, the public methods handle power-up pickups, the results text, the pause
 * and options panels, and scene changes. A pickup hides its power-up and sets a five-second timer,
 * which Update counts down before showing the power-up again. Start stores the kept buggy in
 * XPlayerBuggy, and the nitrous pickup writes to it, so Start must run before any nitrous pickup.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class XRaceControl : MonoBehaviour {
	
	//The enemies...
	public GameObject XEnemiezL1;
	/// <summary>
	/// Start activates this group when XSelectedBuggy is 3 or 4, while buggies 1 and 2 use
	/// XEnemiezL1. Start only ever turns a group on and never off, so each group it does not pick
	/// keeps the active state the scene gave it.
	/// </summary>
	public GameObject XEnemiezL2;
	/// <summary>
	/// Start activates this group when XSelectedBuggy is 5 or 6.
	/// </summary>
	public GameObject XEnemiezL3;
	/// <summary>
	/// Start activates this group only when XSelectedBuggy is 7, the one buggy value that has a
	/// group of its own.
	/// </summary>
	public GameObject XEnemiezL4;
	
	//The power ups...
	public GameObject XBonusPanel;
	/// <summary>
	/// XPowerUpCollected first hides both this text and XBonusNitrousText, then shows the one
	/// matching the pickup type. The bonus panel therefore shows at most one of the two, and shows
	/// neither for an unknown type.
	/// </summary>
	public GameObject XBonusCoinText;
	public GameObject XBonusNitrousText;
	/// <summary>
	/// XPowerUp1 to XPowerUp6 pair by number with XRespawnTimerP1 to XRespawnTimerP6 and with
	/// XPowerUpID values 1 to 6 in XPowerUpCollected. An ID outside 1 to 6 hides none of them and
	/// starts no timer.
	/// </summary>
	public GameObject XPowerUp1;
	public GameObject XPowerUp2;
	public GameObject XPowerUp3;
	public GameObject XPowerUp4;
	public GameObject XPowerUp5;
	public GameObject XPowerUp6;
	/// <summary>
	/// Each timer holds the seconds left before its power-up is shown again. Zero or below means
	/// idle, because Update counts a timer down only while it is above zero, and XPowerUpCollected
	/// starts it at 5. These fields are public, so a positive value set in the Inspector would
	/// start a countdown on the first frame.
	/// </summary>
	public float XRespawnTimerP1;
	public float XRespawnTimerP2;
	public float XRespawnTimerP3;
	public float XRespawnTimerP4;
	public float XRespawnTimerP5;
	public float XRespawnTimerP6;	

	//The race results...
	public GameObject XRaceResultsPanel;
	/// <summary>
	/// Must have a UI Text component. XShowResultsPanel fetches it with GetComponent and writes the
	/// finishing message into its text.
	/// </summary>
	public GameObject XRaceResultsText;
	
	//The player buggies...
	public GameObject XPlayerBuggy1;
	/// <summary>
	/// XPlayerBuggy1 to XPlayerBuggy7 are the seven buggies placed in the scene. Start keeps the
	/// one numbered XSelectedBuggy, activates it and destroys the other six. Each one should carry
	/// an RCC_CarControllerV3, because Start hands that component to the dashboard and a nitrous
	/// pickup writes into it.
	/// </summary>
	public GameObject XPlayerBuggy2;
	public GameObject XPlayerBuggy3;
	public GameObject XPlayerBuggy4;
	public GameObject XPlayerBuggy5;
	public GameObject XPlayerBuggy6;
	public GameObject XPlayerBuggy7;
	/// <summary>
	/// Must carry both an RCC_MobileButtons and an RCC_DashboardInputs component. Start assigns the
	/// kept buggy to both, and if either component is missing, GetComponent returns null and the
	/// field write throws a NullReferenceException.
	/// </summary>
	public GameObject XRCCCanvas;
	/// <summary>
	/// Must carry an RCC_Camera component. Start sets its playerCar to the kept buggy's transform.
	/// </summary>
	public GameObject XRCCMainCamera;
	
	//Girl / Buggy selection...
	public int XSelectedGirl;
	/// <summary>
	/// Start copies XSelectedGirl and XSelectedBuggy from PlayerPrefs, so values set in the
	/// Inspector are overwritten. A missing key reads as 0, which matches no case, so with
	/// XSelectedBuggy 0 no enemy group is turned on and no buggy is kept, wired or destroyed.
	/// </summary>
	public int XSelectedBuggy;	
	
	//Buggy 1...
	public GameObject XB1G1;
	/// <summary>
	/// XB1G1 to XB1G17 are buggy 1's seventeen objects. When buggy 1 is chosen, Start activates the
	/// one whose number equals XSelectedGirl and destroys the other sixteen. Blocks XB2 to XB7
	/// follow the same pattern, and each block is handled only under its own buggy number.
	/// </summary>
	public GameObject XB1G2;
	public GameObject XB1G3;
	public GameObject XB1G4;
	public GameObject XB1G5;
	public GameObject XB1G6;
	public GameObject XB1G7;
	public GameObject XB1G8;
	public GameObject XB1G9;
	public GameObject XB1G10;
	public GameObject XB1G11;
	public GameObject XB1G12;
	public GameObject XB1G13;
	public GameObject XB1G14;
	public GameObject XB1G15;
	public GameObject XB1G16;
	public GameObject XB1G17;
	
	//Buggy 2...
	public GameObject XB2G1;
	/// <summary>
	/// Start handles these objects only when XSelectedBuggy is 2. For any other buggy this script
	/// neither activates nor destroys them directly.
	/// </summary>
	public GameObject XB2G2;
	public GameObject XB2G3;
	public GameObject XB2G4;
	public GameObject XB2G5;
	public GameObject XB2G6;
	public GameObject XB2G7;
	public GameObject XB2G8;
	public GameObject XB2G9;
	public GameObject XB2G10;
	public GameObject XB2G11;
	public GameObject XB2G12;
	public GameObject XB2G13;
	public GameObject XB2G14;
	public GameObject XB2G15;
	public GameObject XB2G16;
	public GameObject XB2G17;
	
	//Buggy 3...
	public GameObject XB3G1;
	/// <summary>
	/// Example for buggy 3 with XSelectedGirl 12: XB3G12 is set active, while XB3G1 to XB3G11 and
	/// XB3G13 to XB3G17 are destroyed.
	/// </summary>
	public GameObject XB3G2;
	public GameObject XB3G3;
	public GameObject XB3G4;
	public GameObject XB3G5;
	public GameObject XB3G6;
	public GameObject XB3G7;
	public GameObject XB3G8;
	public GameObject XB3G9;
	public GameObject XB3G10;
	public GameObject XB3G11;
	public GameObject XB3G12;
	public GameObject XB3G13;
	public GameObject XB3G14;
	public GameObject XB3G15;
	public GameObject XB3G16;
	public GameObject XB3G17;
	
	//Buggy 4...
	public GameObject XB4G1;
	/// <summary>
	/// Start handles buggy 4's set only when XSelectedBuggy is 4, and that buggy races against
	/// XEnemiezL2.
	/// </summary>
	public GameObject XB4G2;
	public GameObject XB4G3;
	public GameObject XB4G4;
	public GameObject XB4G5;
	public GameObject XB4G6;
	public GameObject XB4G7;
	public GameObject XB4G8;
	public GameObject XB4G9;
	public GameObject XB4G10;
	public GameObject XB4G11;
	public GameObject XB4G12;
	public GameObject XB4G13;
	public GameObject XB4G14;
	public GameObject XB4G15;
	public GameObject XB4G16;
	public GameObject XB4G17;
	
	//Buggy 5...
	public GameObject XB5G1;
	/// <summary>
	/// Start handles buggy 5's set only when XSelectedBuggy is 5, and that buggy races against
	/// XEnemiezL3.
	/// </summary>
	public GameObject XB5G2;
	public GameObject XB5G3;
	public GameObject XB5G4;
	public GameObject XB5G5;
	public GameObject XB5G6;
	public GameObject XB5G7;
	public GameObject XB5G8;
	public GameObject XB5G9;
	public GameObject XB5G10;
	public GameObject XB5G11;
	public GameObject XB5G12;
	public GameObject XB5G13;
	public GameObject XB5G14;
	public GameObject XB5G15;
	public GameObject XB5G16;
	public GameObject XB5G17;
	
	//Buggy 6...
	public GameObject XB6G1;
	/// <summary>
	/// Start handles buggy 6's set only when XSelectedBuggy is 6, and that buggy also races against
	/// XEnemiezL3.
	/// </summary>
	public GameObject XB6G2;
	public GameObject XB6G3;
	public GameObject XB6G4;
	public GameObject XB6G5;
	public GameObject XB6G6;
	public GameObject XB6G7;
	public GameObject XB6G8;
	public GameObject XB6G9;
	public GameObject XB6G10;
	public GameObject XB6G11;
	public GameObject XB6G12;
	public GameObject XB6G13;
	public GameObject XB6G14;
	public GameObject XB6G15;
	public GameObject XB6G16;
	public GameObject XB6G17;
	
	//Buggy 7...
	public GameObject XB7G1;
	/// <summary>
	/// Start handles buggy 7's set only when XSelectedBuggy is 7, the only buggy that races against
	/// XEnemiezL4.
	/// </summary>
	public GameObject XB7G2;
	public GameObject XB7G3;
	public GameObject XB7G4;
	public GameObject XB7G5;
	public GameObject XB7G6;
	public GameObject XB7G7;
	public GameObject XB7G8;
	public GameObject XB7G9;
	public GameObject XB7G10;
	public GameObject XB7G11;
	public GameObject XB7G12;
	public GameObject XB7G13;
	public GameObject XB7G14;
	public GameObject XB7G15;
	public GameObject XB7G16;
	public GameObject XB7G17;
	
	//The Environment...
	public Material XDaySky;
	/// <summary>
	/// Start assigns XDaySky, XEveningSky and XNightSky to RenderSettings.skybox for
	/// XSelectedRaceTime 1, 2 and 3 respectively.
	/// </summary>
	public Material XEveningSky;
	public Material XNightSky;
	/// <summary>
	/// For race times 1 to 3, Start switches the three light groups so that exactly one is active.
	/// For any other value it leaves the skybox and all three groups as the scene set them.
	/// </summary>
	public GameObject XDayLights;
	public GameObject XEveningLights;
	public GameObject XNightLights;
	
	//Time Of Day...
	public int XSelectedRaceTime;
	/// <summary>
	/// Holds a copy of the saved coin count. Each coin pickup reloads it from PlayerPrefs before
	/// adding one, so the stored value decides the count and whatever this field held before is
	/// ignored.
	/// </summary>
	public int XPlayersCoins;
	
	//Game pause...
	public GameObject XPlayerBuggy;
	/// <summary>
	/// XPauseMenuButton shows and hides this menu, and the two options buttons swap it with
	/// XOptionsPanel.
	/// </summary>
	public GameObject XPauseMenu;
	public GameObject XOptionsPanel;
	/// <summary>
	/// Records whether the pause menu should be up. In this class it controls only the menu's
	/// visibility.
	/// </summary>
	public bool XGamePaused = false;
	
	/// <summary>
	/// Loads the scene named XPrizeScene by name, so that scene must be in the build settings for
	/// the load to succeed.
	/// </summary>
	public void XCollectPrize(){
		
		//Move to prize selection scene...
		Application.LoadLevel("XPrizeScene");
		
	}//XCollectPrize()...
	
	/// <summary>
	/// Reloads the current scene by its build index. This creates a fresh copy of this component,
	/// whose Start reads PlayerPrefs again. The coin count survives because it is stored in
	/// PlayerPrefs, while timers, pause state and panel states start again from the scene's values.
	/// </summary>
	public void XResetGameButton () {
		
		//Reload the current scene...
		Application.LoadLevel(Application.loadedLevel);
		
	}//XResetGameButton()...
	
	/// <summary>
	/// Loads the scene named XBeachBuggyMainMenu, which drops every value held in this component's
	/// fields.
	/// </summary>
	public void XQuitGameButton () {
		
		//Load XBeachBuggyMainMenu again!
		Application.LoadLevel("XBeachBuggyMainMenu");
		
	}//XQuitGameButton()...
	
	/// <summary>
	/// Replaces the pause menu with the options panel. XGamePaused is not changed.
	/// </summary>
	public void XOptionsButton (){
		
		XOptionsPanel.SetActive(true);
		XPauseMenu.SetActive(false);
		
	}//XOptionsButton()...
	
	/// <summary>
	/// Undoes XOptionsButton by hiding the options panel and showing the pause menu again, still
	/// without touching XGamePaused.
	/// </summary>
	public void XOptionsButtonBack (){
		
		XOptionsPanel.SetActive(false);
		XPauseMenu.SetActive(true);
		
	}//XOptionsButtonBack()...
	
	public void XPauseMenuButton () {
		// The flag is flipped first and the menu then follows the new value. Starting from false,
		// one press gives true and shows the menu, and a second press gives false and hides it.
		// The two ifs test opposite conditions, so exactly one of them runs.
		XGamePaused = !XGamePaused;
		if (!XGamePaused)
			XPauseMenu.SetActive(false);
		if (XGamePaused)
			XPauseMenu.SetActive(true);
	}//XPauseMenuButton()...
	
	/// <summary>
	/// Handles one pickup. It shows the bonus panel with the text for the pickup type, applies the
	/// effect, hides the numbered power-up and starts its respawn timer. XPowerUpType is compared
	/// exactly and case-sensitively with XCoin and XNitrous, and any other string still shows the
	/// panel but with no text and no effect. Type and ID are handled separately, so a coin with ID
	/// 4 hides XPowerUp4.
	/// </summary>
	public void XPowerUpCollected(int XPowerUpID, string XPowerUpType) {

		//alert player to power up collected...
		XBonusPanel.SetActive(true);
		// Both texts are hidden before one is chosen, so the text from an earlier pickup does not
		// stay visible next to the new one.
		XBonusCoinText.SetActive(false);
		XBonusNitrousText.SetActive(false);
		
		//Power up is a coin...		
		if (XPowerUpType == "XCoin"){
			XBonusCoinText.SetActive(true);
			// The count is read, incremented and written back instead of incrementing the field,
			// so it always starts from the stored value. A missing key reads as 0, so the first
			// coin stores 1, and a stored 41 becomes 42. PlayerPrefs keeps the write in memory
			// until it is saved or the application quits.
			XPlayersCoins = PlayerPrefs.GetInt("XPlayersCoins");
			XPlayersCoins = XPlayersCoins + 1;
			PlayerPrefs.SetInt("XPlayersCoins", XPlayersCoins);			
		}
		
		//Power up is nitrous...
		if (XPowerUpType == "XNitrous"){
			XBonusNitrousText.SetActive(true);
			// NoS on the kept buggy's car controller is set to 100 outright rather than added to,
			// so two nitrous pickups in a row still leave it at 100. Only Start sets XPlayerBuggy
			// from the buggy choice, so if it is still null here, GetComponent throws a
			// NullReferenceException.
			XPlayerBuggy.GetComponent<RCC_CarControllerV3>().NoS = 100f;
		}
		
		//Hide power up and start respawn timer...
			switch (XPowerUpID) {
			// Every case deactivates its power-up and sets its timer to 5 seconds, and Update
			// shows the power-up again when that timer runs out. A second pickup of the same ID
			// restarts the countdown at 5 rather than adding to the time left.
			case 1:
				XPowerUp1.SetActive(false);
				XRespawnTimerP1 = 5f;
				break;
			case 2:
				XPowerUp2.SetActive(false);
				XRespawnTimerP2 = 5f;
				break;
			case 3:
				XPowerUp3.SetActive(false);
				XRespawnTimerP3 = 5f;
				break;
			case 4:
				XPowerUp4.SetActive(false);
				XRespawnTimerP4 = 5f;
				break;
			case 5:
				XPowerUp5.SetActive(false);
				XRespawnTimerP5 = 5f;
				break;
			case 6:
				XPowerUp6.SetActive(false);
				XRespawnTimerP6 = 5f;
				break;
			}
		
	}//XPowerUpCollected()...
	
	/// <summary>
	/// Shows the results panel and writes the placing with an English suffix chosen by the nested
	/// conditional: 1 gives st, 2 gives nd, 3 gives rd and every other value gives th. For XPos 2
	/// the text is RACE OVER! YOU, then a line break, then FINISHED 2nd!. For XPos 4 it ends in
	/// 4th!, and for 0 it ends in 0th!.
	/// </summary>
	public void XShowResultsPanel (int XPos) {
		
		XRaceResultsPanel.SetActive(true);
		// The line break after YOU is part of the literal string. XPos is turned into text by
		// string concatenation, and the suffix is chained straight after it with no space.
		XRaceResultsText.GetComponent<Text>().text = "RACE OVER! YOU \nFINISHED " + XPos + (XPos == 1 ? "st" : XPos == 2 ? "nd" : XPos == 3 ? "rd" : "th") + "!";
		
	}//XShowResultsPanel()...
	
	/// <summary>
	/// Looks up the object named XGasButton on every call and sets pressing on its RCC_UIController
	/// to false, so the gas button reads as released. GameObject.Find returns only active objects,
	/// so if the button is inactive or missing, the GetComponent call throws a
	/// NullReferenceException.
	/// </summary>
	public void XUnLockThrottleNosBug () {
		GameObject.Find("XGasButton").GetComponent<RCC_UIController>().pressing = false;
		
	}//XUnLockThrottleNosBug()...
	
	/// <summary>
	/// Runs once before the first Update and builds the whole race in a fixed order. It sets the
	/// environment from XSelectedRaceTime, then the enemy group from XSelectedBuggy, then the kept
	/// buggy, its XB object and the RCC wiring. Later calls to XPowerUpCollected rely on the
	/// XPlayerBuggy value assigned here.
	/// </summary>
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, and 0 matches none of the three cases
		// below.
		XSelectedRaceTime = PlayerPrefs.GetInt("XSelectedRaceTime");
		switch (XSelectedRaceTime) {
		case 1:
			// Race time 1 gives the day sky with only the day lights on. Each case sets all three
			// light groups, so no earlier group is left on by mistake.
			RenderSettings.skybox = XDaySky;
			XDayLights.SetActive(true);
			XEveningLights.SetActive(false);
			XNightLights.SetActive(false);
			break;
		case 2:
			// Race time 2 gives the evening sky with only the evening lights on.
			RenderSettings.skybox = XEveningSky;
			XDayLights.SetActive(false);
			XEveningLights.SetActive(true);
			XNightLights.SetActive(false);
			break;
		case 3:
			// Race time 3 gives the night sky with only the night lights on.
			RenderSettings.skybox = XNightSky;
			XDayLights.SetActive(false);
			XEveningLights.SetActive(false);
			XNightLights.SetActive(true);
			break;
		}
		
		// XSelectedGirl and XSelectedBuggy are read once here and then drive both switches below.
		// Changing the PlayerPrefs values after Start has no effect until the scene loads again.
		XSelectedGirl = PlayerPrefs.GetInt("XSelectedGirl");
		XSelectedBuggy = PlayerPrefs.GetInt("XSelectedBuggy");
		
		//Display enemies...
		switch (XSelectedBuggy) {
		// Enemy groups pair up by buggy number: 1 and 2 use L1, 3 and 4 use L2, 5 and 6 use L3,
		// and 7 uses L4. Buggy 5, for example, races against XEnemiezL3. Only one SetActive(true)
		// runs per race.
		case 1:
			XEnemiezL1.SetActive(true);
			break;
		case 2:
			XEnemiezL1.SetActive(true);
			break;
		case 3:
			XEnemiezL2.SetActive(true);
			break;
		case 4:
			XEnemiezL2.SetActive(true);
			break;
		case 5:
			XEnemiezL3.SetActive(true);
			break;
		case 6:
			XEnemiezL3.SetActive(true);
			break;
		case 7:
			XEnemiezL4.SetActive(true);
			break;
		}
		
		// Second switch on the same XSelectedBuggy value. Each of the seven cases runs in the same
		// order: store and activate the chosen buggy, keep one of its seventeen XB objects by
		// XSelectedGirl, destroy the other six buggies, then point the mobile buttons, dashboard
		// and camera at it. For example, buggy 4 with girl 9 keeps XPlayerBuggy4 and XB4G9 and
		// destroys sixteen XB4 objects and six buggies.
		switch (XSelectedBuggy) {
		case 1:
			// XPlayerBuggy is assigned first, so that XPowerUpCollected can later reach this
			// buggy's car controller when a nitrous pickup arrives.
			XPlayerBuggy = XPlayerBuggy1;
			XPlayerBuggy1.SetActive(true);
			// XSelectedGirl from 1 to 17 picks which XB1 object survives. Any other value matches
			// no case, so all seventeen keep their scene state and none is destroyed.
			switch (XSelectedGirl) {
				case 1:
					XB1G1.SetActive(true);
					// Destroy does not act at once: the object is removed after the current
					// frame's Update loop and before rendering. The sixteen unchosen objects
					// therefore never appear on screen, though they still exist for the rest of
					// Start.
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 2:
					XB1G2.SetActive(true);
					Destroy (XB1G1);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 3:
					XB1G3.SetActive(true);
					Destroy (XB1G1);
					Destroy (XB1G2);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 4:
					XB1G4.SetActive(true);
					Destroy (XB1G1);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;			
				case 5:
					XB1G5.SetActive(true);
					Destroy (XB1G1);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 6:
					XB1G6.SetActive(true);
					Destroy (XB1G1);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 7:
					XB1G7.SetActive(true);
					// Case 7 destroys XB1G1 after XB1G6 instead of first. The order of the Destroy
					// calls within a case makes no difference, because they all take effect
					// together at the end of the frame.
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G1);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 8:
					XB1G8.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G1);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 9:
					XB1G9.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G1);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 10:
					XB1G10.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G1);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 11:
					XB1G11.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G1);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 12:
					XB1G12.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G1);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 13:
					XB1G13.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G1);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 14:
					XB1G14.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G1);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 15:
					XB1G15.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G1);
					Destroy (XB1G16);
					Destroy (XB1G17);
					break;
				case 16:
					XB1G16.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G1);
					Destroy (XB1G17);
					break;
				case 17:
					XB1G17.SetActive(true);
					Destroy (XB1G2);
					Destroy (XB1G3);
					Destroy (XB1G4);
					Destroy (XB1G5);
					Destroy (XB1G6);
					Destroy (XB1G7);
					Destroy (XB1G8);
					Destroy (XB1G9);
					Destroy (XB1G10);
					Destroy (XB1G11);
					Destroy (XB1G12);
					Destroy (XB1G13);
					Destroy (XB1G14);
					Destroy (XB1G15);
					Destroy (XB1G16);
					Destroy (XB1G1);
					break;
				};//switch()...
			// Destroying the six unchosen buggies makes the fields XPlayerBuggy2 to XPlayerBuggy7
			// compare equal to null from the next frame on, because Unity overloads equality for
			// destroyed objects.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy7);
			// The mobile buttons receive the buggy as a GameObject through XCarToControl.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy1;
			// The dashboard takes the car controller component rather than the GameObject. If
			// XPlayerBuggy1 had no RCC_CarControllerV3, currentCarController would be set to null.
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy1.GetComponent<RCC_CarControllerV3>();
			// The camera gets the buggy's Transform, so it follows the buggy's live position and
			// rotation as the car moves.
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy1.transform;
			break;
		case 2:
			// Buggy 2 follows the same steps as buggy 1, using XPlayerBuggy2 and the XB2 objects,
			// and it faces XEnemiezL1 like buggy 1.
			XPlayerBuggy = XPlayerBuggy2;
			XPlayerBuggy2.SetActive(true);
			// For example, XSelectedGirl 5 here keeps XB2G5 and destroys XB2G1 to XB2G4 and XB2G6
			// to XB2G17.
			switch (XSelectedGirl) {
				case 1:
					XB2G1.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 2:
					XB2G2.SetActive(true);
					Destroy (XB2G1);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 3:
					XB2G3.SetActive(true);
					Destroy (XB2G1);
					Destroy (XB2G2);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 4:
					XB2G4.SetActive(true);
					Destroy (XB2G1);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;			
				case 5:
					XB2G5.SetActive(true);
					Destroy (XB2G1);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 6:
					XB2G6.SetActive(true);
					Destroy (XB2G1);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 7:
					XB2G7.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G1);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 8:
					XB2G8.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G1);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 9:
					XB2G9.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G1);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 10:
					XB2G10.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G1);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 11:
					XB2G11.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G1);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 12:
					XB2G12.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G1);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 13:
					XB2G13.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G1);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 14:
					XB2G14.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G1);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 15:
					XB2G15.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G1);
					Destroy (XB2G16);
					Destroy (XB2G17);
					break;
				case 16:
					XB2G16.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G1);
					Destroy (XB2G17);
					break;
				case 17:
					// Case 17 is the last value handled. It destroys XB2G1 at the end of its list,
					// and the result is the same as destroying it first.
					XB2G17.SetActive(true);
					Destroy (XB2G2);
					Destroy (XB2G3);
					Destroy (XB2G4);
					Destroy (XB2G5);
					Destroy (XB2G6);
					Destroy (XB2G7);
					Destroy (XB2G8);
					Destroy (XB2G9);
					Destroy (XB2G10);
					Destroy (XB2G11);
					Destroy (XB2G12);
					Destroy (XB2G13);
					Destroy (XB2G14);
					Destroy (XB2G15);
					Destroy (XB2G16);
					Destroy (XB2G1);
					break;
				};//switch()...
			// The destroy list runs 1, 3, 4, 5, 6, 7, skipping only the kept buggy 2. Each buggy
			// case leaves out exactly its own number.
			Destroy (XPlayerBuggy1);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy7);
			// The wiring matches buggy 1's three assignments but targets XPlayerBuggy2. All three
			// targets must name the same buggy, or the controls, dashboard and camera would follow
			// different cars.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy2;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy2.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy2.transform;
			break;
		case 3:
			// Buggy 3 is the first buggy whose race uses XEnemiezL2.
			XPlayerBuggy = XPlayerBuggy3;
			XPlayerBuggy3.SetActive(true);
			// Here XSelectedGirl picks among XB3G1 to XB3G17, with the same rule that a value
			// outside 1 to 17 destroys nothing.
			switch (XSelectedGirl) {
				case 1:
					XB3G1.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 2:
					XB3G2.SetActive(true);
					Destroy (XB3G1);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 3:
					XB3G3.SetActive(true);
					Destroy (XB3G1);
					Destroy (XB3G2);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 4:
					XB3G4.SetActive(true);
					Destroy (XB3G1);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;			
				case 5:
					XB3G5.SetActive(true);
					Destroy (XB3G1);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 6:
					XB3G6.SetActive(true);
					Destroy (XB3G1);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 7:
					XB3G7.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G1);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 8:
					XB3G8.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G1);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 9:
					XB3G9.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G1);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 10:
					XB3G10.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G1);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 11:
					XB3G11.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G1);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 12:
					XB3G12.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G1);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 13:
					XB3G13.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G1);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 14:
					XB3G14.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G1);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 15:
					XB3G15.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G1);
					Destroy (XB3G16);
					Destroy (XB3G17);
					break;
				case 16:
					XB3G16.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G1);
					Destroy (XB3G17);
					break;
				case 17:
					XB3G17.SetActive(true);
					Destroy (XB3G2);
					Destroy (XB3G3);
					Destroy (XB3G4);
					Destroy (XB3G5);
					Destroy (XB3G6);
					Destroy (XB3G7);
					Destroy (XB3G8);
					Destroy (XB3G9);
					Destroy (XB3G10);
					Destroy (XB3G11);
					Destroy (XB3G12);
					Destroy (XB3G13);
					Destroy (XB3G14);
					Destroy (XB3G15);
					Destroy (XB3G16);
					Destroy (XB3G1);
					break;
				};//switch()...
			// The destroy list for buggy 3 starts with 2 and then 1. Since all six Destroy calls
			// are deferred, the order does not change the outcome.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy1);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy7);
			// These three lines connect the RCC mobile buttons, dashboard and camera to
			// XPlayerBuggy3 and nothing else.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy3;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy3.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy3.transform;
			break;
		case 4:
			// Buggy 4 also races against XEnemiezL2. Its XPlayerBuggy value is set before its XB4
			// object is chosen.
			XPlayerBuggy = XPlayerBuggy4;
			XPlayerBuggy4.SetActive(true);
			// XSelectedGirl 1 to 17 keeps one XB4 object. For example, 14 keeps XB4G14 and
			// destroys the sixteen others.
			switch (XSelectedGirl) {
				case 1:
					XB4G1.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 2:
					XB4G2.SetActive(true);
					Destroy (XB4G1);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 3:
					XB4G3.SetActive(true);
					Destroy (XB4G1);
					Destroy (XB4G2);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 4:
					XB4G4.SetActive(true);
					Destroy (XB4G1);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;			
				case 5:
					XB4G5.SetActive(true);
					Destroy (XB4G1);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 6:
					XB4G6.SetActive(true);
					Destroy (XB4G1);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 7:
					XB4G7.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G1);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 8:
					XB4G8.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G1);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 9:
					XB4G9.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G1);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 10:
					XB4G10.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G1);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 11:
					XB4G11.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G1);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 12:
					XB4G12.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G1);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 13:
					XB4G13.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G1);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 14:
					XB4G14.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G1);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 15:
					XB4G15.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G1);
					Destroy (XB4G16);
					Destroy (XB4G17);
					break;
				case 16:
					XB4G16.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G1);
					Destroy (XB4G17);
					break;
				case 17:
					XB4G17.SetActive(true);
					Destroy (XB4G2);
					Destroy (XB4G3);
					Destroy (XB4G4);
					Destroy (XB4G5);
					Destroy (XB4G6);
					Destroy (XB4G7);
					Destroy (XB4G8);
					Destroy (XB4G9);
					Destroy (XB4G10);
					Destroy (XB4G11);
					Destroy (XB4G12);
					Destroy (XB4G13);
					Destroy (XB4G14);
					Destroy (XB4G15);
					Destroy (XB4G16);
					Destroy (XB4G1);
					break;
				};//switch()...
			// The destroy list for buggy 4 lists 2, 3, 5, 1, 6, 7. Buggy 4 is the one left out.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy1);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy7);
			// The controls, dashboard and camera are pointed at XPlayerBuggy4 last, after the
			// other buggies have been queued for destruction, so no RCC component is given a car
			// that is about to disappear.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy4;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy4.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy4.transform;
			break;
		case 5:
			// Buggy 5 races against XEnemiezL3, which it shares with buggy 6.
			XPlayerBuggy = XPlayerBuggy5;
			XPlayerBuggy5.SetActive(true);
			// XSelectedGirl picks among XB5G1 to XB5G17. For example, 3 keeps XB5G3 and destroys
			// XB5G1, XB5G2 and XB5G4 to XB5G17.
			switch (XSelectedGirl) {
				case 1:
					XB5G1.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 2:
					XB5G2.SetActive(true);
					Destroy (XB5G1);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 3:
					XB5G3.SetActive(true);
					Destroy (XB5G1);
					Destroy (XB5G2);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 4:
					XB5G4.SetActive(true);
					Destroy (XB5G1);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;			
				case 5:
					XB5G5.SetActive(true);
					Destroy (XB5G1);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 6:
					XB5G6.SetActive(true);
					Destroy (XB5G1);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 7:
					XB5G7.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G1);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 8:
					XB5G8.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G1);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 9:
					XB5G9.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G1);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 10:
					XB5G10.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G1);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 11:
					XB5G11.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G1);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 12:
					XB5G12.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G1);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 13:
					XB5G13.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G1);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 14:
					XB5G14.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G1);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 15:
					XB5G15.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G1);
					Destroy (XB5G16);
					Destroy (XB5G17);
					break;
				case 16:
					XB5G16.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G1);
					Destroy (XB5G17);
					break;
				case 17:
					XB5G17.SetActive(true);
					Destroy (XB5G2);
					Destroy (XB5G3);
					Destroy (XB5G4);
					Destroy (XB5G5);
					Destroy (XB5G6);
					Destroy (XB5G7);
					Destroy (XB5G8);
					Destroy (XB5G9);
					Destroy (XB5G10);
					Destroy (XB5G11);
					Destroy (XB5G12);
					Destroy (XB5G13);
					Destroy (XB5G14);
					Destroy (XB5G15);
					Destroy (XB5G16);
					Destroy (XB5G1);
					break;
				};//switch()...
			// Buggies 1 to 4, 6 and 7 are destroyed, leaving XPlayerBuggy5 as the only buggy in
			// the scene after this frame.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy1);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy7);
			// From here on, the controls, dashboard and camera all refer to XPlayerBuggy5.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy5;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy5.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy5.transform;			
			break;
		case 6:
			// Buggy 6 also races against XEnemiezL3. XPlayerBuggy holds this buggy for nitrous
			// pickups.
			XPlayerBuggy = XPlayerBuggy6;
			XPlayerBuggy6.SetActive(true);
			// XSelectedGirl picks among XB6G1 to XB6G17. A value of 0, as from a missing
			// PlayerPrefs key, leaves all of them untouched.
			switch (XSelectedGirl) {
				case 1:
					XB6G1.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 2:
					XB6G2.SetActive(true);
					Destroy (XB6G1);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 3:
					XB6G3.SetActive(true);
					Destroy (XB6G1);
					Destroy (XB6G2);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 4:
					XB6G4.SetActive(true);
					Destroy (XB6G1);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;			
				case 5:
					XB6G5.SetActive(true);
					Destroy (XB6G1);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 6:
					XB6G6.SetActive(true);
					Destroy (XB6G1);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 7:
					XB6G7.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G1);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 8:
					XB6G8.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G1);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 9:
					XB6G9.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G1);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 10:
					XB6G10.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G1);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 11:
					XB6G11.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G1);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 12:
					XB6G12.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G1);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 13:
					XB6G13.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G1);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 14:
					XB6G14.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G1);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 15:
					XB6G15.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G1);
					Destroy (XB6G16);
					Destroy (XB6G17);
					break;
				case 16:
					XB6G16.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G1);
					Destroy (XB6G17);
					break;
				case 17:
					XB6G17.SetActive(true);
					Destroy (XB6G2);
					Destroy (XB6G3);
					Destroy (XB6G4);
					Destroy (XB6G5);
					Destroy (XB6G6);
					Destroy (XB6G7);
					Destroy (XB6G8);
					Destroy (XB6G9);
					Destroy (XB6G10);
					Destroy (XB6G11);
					Destroy (XB6G12);
					Destroy (XB6G13);
					Destroy (XB6G14);
					Destroy (XB6G15);
					Destroy (XB6G16);
					Destroy (XB6G1);
					break;
				};//switch()...
			// Buggies 1 to 5 and 7 are destroyed, leaving only XPlayerBuggy6 of the seven.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy1);
			Destroy (XPlayerBuggy7);
			// The controls, dashboard and camera are wired to XPlayerBuggy6, following the same
			// pattern as the other cases.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy6;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy6.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy6.transform;			
			break;
		case 7:
			// Buggy 7 is the only buggy that races against XEnemiezL4, and it is the highest
			// XSelectedBuggy value handled. A value above 7 matches no case, so no buggy is kept
			// or wired.
			XPlayerBuggy = XPlayerBuggy7;
			XPlayerBuggy7.SetActive(true);
			// XSelectedGirl picks among XB7G1 to XB7G17. For example, 17 keeps XB7G17 and destroys
			// XB7G1 to XB7G16.
			switch (XSelectedGirl) {
				case 1:
					XB7G1.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 2:
					XB7G2.SetActive(true);
					Destroy (XB7G1);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 3:
					XB7G3.SetActive(true);
					Destroy (XB7G1);
					Destroy (XB7G2);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 4:
					XB7G4.SetActive(true);
					Destroy (XB7G1);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;			
				case 5:
					XB7G5.SetActive(true);
					Destroy (XB7G1);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 6:
					XB7G6.SetActive(true);
					Destroy (XB7G1);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 7:
					XB7G7.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G1);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 8:
					XB7G8.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G1);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 9:
					XB7G9.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G1);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 10:
					XB7G10.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G1);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 11:
					XB7G11.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G1);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 12:
					XB7G12.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G1);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 13:
					XB7G13.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G1);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 14:
					XB7G14.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G1);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 15:
					XB7G15.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G1);
					Destroy (XB7G16);
					Destroy (XB7G17);
					break;
				case 16:
					XB7G16.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G1);
					Destroy (XB7G17);
					break;
				case 17:
					XB7G17.SetActive(true);
					Destroy (XB7G2);
					Destroy (XB7G3);
					Destroy (XB7G4);
					Destroy (XB7G5);
					Destroy (XB7G6);
					Destroy (XB7G7);
					Destroy (XB7G8);
					Destroy (XB7G9);
					Destroy (XB7G10);
					Destroy (XB7G11);
					Destroy (XB7G12);
					Destroy (XB7G13);
					Destroy (XB7G14);
					Destroy (XB7G15);
					Destroy (XB7G16);
					Destroy (XB7G1);
					break;
				};//switch()...
			// Buggies 1 to 6 are destroyed, with XPlayerBuggy1 last in the list, leaving only
			// XPlayerBuggy7.
			Destroy (XPlayerBuggy2);
			Destroy (XPlayerBuggy3);
			Destroy (XPlayerBuggy4);
			Destroy (XPlayerBuggy5);
			Destroy (XPlayerBuggy6);
			Destroy (XPlayerBuggy1);
			// This is the final wiring of the seven cases. After it, Start ends, and the scene
			// holds one buggy, one XB object for it, and one enemy group turned on by this script.
			XRCCCanvas.GetComponent<RCC_MobileButtons>().XCarToControl = XPlayerBuggy7;
			XRCCCanvas.GetComponent<RCC_DashboardInputs>().currentCarController = XPlayerBuggy7.GetComponent<RCC_CarControllerV3>();
			XRCCMainCamera.GetComponent<RCC_Camera>().playerCar = XPlayerBuggy7.transform;				
			break;
		};//switch()...
		
	}//void Start()...
	
	/// <summary>
	/// Runs every frame and advances the six respawn timers independently by Time.deltaTime, the
	/// seconds since the last frame. At 60 frames per second each frame takes off about 0.0167, so
	/// a timer started at 5 runs out after roughly 300 frames. Several power-ups can therefore
	/// count down at the same time.
	/// </summary>
	void Update () {
		if (XRespawnTimerP1 > 0f) {
			XRespawnTimerP1 -= Time.deltaTime;
			// The reappear step runs only on the frame the timer first drops to zero or below, for
			// example from 0.01 to about -0.0067. After that the outer check fails, so the timer
			// stays slightly negative and idle. The null check uses Unity's overloaded equality,
			// so a destroyed power-up counts as null and is skipped, and the bonus panel is not
			// hidden for it.
			if (XRespawnTimerP1 <= 0 && XPowerUp1 != null){
				XPowerUp1.SetActive(true);
				// Any single timer running out hides the shared bonus panel. With pickups on IDs 1
				// and 2 three seconds apart, the panel goes away when timer 1 runs out, two
				// seconds after the second pickup.
				XBonusPanel.SetActive(false);
			}
		}
		// Timer 2 follows the same rules as timer 1 and shows XPowerUp2 again when it runs out.
		if (XRespawnTimerP2 > 0f) {
			XRespawnTimerP2 -= Time.deltaTime;
			if (XRespawnTimerP2 <= 0 && XPowerUp2 != null){
				XPowerUp2.SetActive(true);
				XBonusPanel.SetActive(false);
			}
		}
		// Timer 3 counts down only after XPowerUpCollected starts it with ID 3.
		if (XRespawnTimerP3 > 0f) {
			XRespawnTimerP3 -= Time.deltaTime;
			if (XRespawnTimerP3 <= 0 && XPowerUp3 != null){
				XPowerUp3.SetActive(true);
				XBonusPanel.SetActive(false);
			}
		}
		// Timer 4 shows XPowerUp4 again once, then stays idle until the next pickup with ID 4.
		if (XRespawnTimerP4 > 0f) {
			XRespawnTimerP4 -= Time.deltaTime;
			if (XRespawnTimerP4 <= 0 && XPowerUp4 != null){
				XPowerUp4.SetActive(true);
				XBonusPanel.SetActive(false);
			}
		}
		// Timer 5 runs independently of the others, so its countdown is unaffected by pickups on
		// other IDs.
		if (XRespawnTimerP5 > 0f) {
			XRespawnTimerP5 -= Time.deltaTime;
			if (XRespawnTimerP5 <= 0 && XPowerUp5 != null){
				XPowerUp5.SetActive(true);
				XBonusPanel.SetActive(false);
			}
		}
		// Timer 6 is the last of the six. The checks run in numeric order, so if several timers
		// run out in the same frame, their power-ups all reappear in that one frame.
		if (XRespawnTimerP6 > 0f) {
			XRespawnTimerP6 -= Time.deltaTime;
			if (XRespawnTimerP6 <= 0 && XPowerUp6 != null){
				XPowerUp6.SetActive(true);
				XBonusPanel.SetActive(false);
			}
		}
	}//void update()...

}//class...
