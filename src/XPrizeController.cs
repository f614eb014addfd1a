/*
 * Each reward handler adds a fixed number of coins (1, 2, 5 or 10) to the total stored in
 * PlayerPrefs, then hides the spin button and shows the continue button, which loads the main menu
 * scene.
 */
using UnityEngine;

public class XPrizeController : MonoBehaviour {

	public GameObject XButtonSpin;
	public GameObject XButtonContinue;
	/// <summary>
	/// Overwritten from PlayerPrefs at the start of every reward, so a value set in the Inspector
	/// is never added to.
	/// </summary>
	public int XPlayersCoins;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
        

	}

	//Continue Button
	public void XContinue()
	{
		Application.LoadLevel("XBeachBuggyMainMenu");
	}

	public void XRewardMe1()
	{
		Debug.Log("XRWDM1");

        // GetInt returns 0 when the key is missing, so a first reward of 1 stores 1.
        XPlayersCoins = PlayerPrefs.GetInt("XPlayersCoins");
        XPlayersCoins = XPlayersCoins + 1;
		PlayerPrefs.SetInt("XPlayersCoins", XPlayersCoins);

        // Hiding spin and showing continue ends the reward step.
        XButtonSpin.SetActive(false);
        XButtonContinue.SetActive(true);
    }

    public void XRewardMe2()
    {
        Debug.Log("XRWDM2");

        XPlayersCoins = PlayerPrefs.GetInt("XPlayersCoins");
        XPlayersCoins = XPlayersCoins + 2;
        PlayerPrefs.SetInt("XPlayersCoins", XPlayersCoins);

        XButtonSpin.SetActive(false);
        XButtonContinue.SetActive(true);
    }

    public void XRewardMe5()
    {
        Debug.Log("XRWDM5");

        XPlayersCoins = PlayerPrefs.GetInt("XPlayersCoins");
        XPlayersCoins = XPlayersCoins + 5;
        PlayerPrefs.SetInt("XPlayersCoins", XPlayersCoins);

        XButtonSpin.SetActive(false);
        XButtonContinue.SetActive(true);
    }

    public void XRewardMe10()
    {
        Debug.Log("XRWDM10");

        XPlayersCoins = PlayerPrefs.GetInt("XPlayersCoins");
        XPlayersCoins = XPlayersCoins + 10;
        PlayerPrefs.SetInt("XPlayersCoins", XPlayersCoins);

        XButtonSpin.SetActive(false);
        XButtonContinue.SetActive(true);
    }
}
