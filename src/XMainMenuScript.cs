using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows saved coins and routes the start button by the current scene.
/// </summary>
public class XMainMenuScript : MonoBehaviour {

	public GameObject XMainCamera;

	public int XMainCoins;
	public GameObject XMainCoinsCounter;

	// Use this for initialization
	void Start () {
	
		// Reads the total that pickups and the prize wheel save; 0 when no coins have been saved.
		XMainCoins = PlayerPrefs.GetInt ("XPlayersCoins");
		XMainCoinsCounter.GetComponent<Text>().text= XMainCoins.ToString();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Scenes other than the two named ones load nothing.
	/// </summary>
	public void XStuntPark(){

		if (Application.loadedLevelName == "worldcarfightingmenuscene") {
			Application.LoadLevel("XCarSelect");
		}

		if (Application.loadedLevelName == "carfootballmainmenuscene") {
			Application.LoadLevel("carfootballscene2");
		}


	}

	public void XQuit(){
		Application.Quit ();
	}

}
