/*
 * Drives a car selection screen in which fifteen scene objects hold the cars and XSelectedCar
 * picks the one that is shown. XNextCar and XPreviousCar step the index and then call
 * XUpdateCarSelector, which hides all fifteen objects before showing the matching one. XGo hides
 * the pre-selection panel, shows the loading object and loads a fixed scene by name.
 */
using UnityEngine;

using UnityEngine.UI;

public class XSelectCarControll : MonoBehaviour {

	public GameObject XCar1;
	public GameObject XCar2;
	public GameObject XCar3;
	public GameObject XCar4;
	public GameObject XCar5;
	public GameObject XCar6;
	public GameObject XCar7;
	public GameObject XCar8;
	public GameObject XCar9;
	public GameObject XCar10;
	public GameObject XCar11;
	public GameObject XCar12;
	public GameObject XCar13;
	public GameObject XCar14;
	public GameObject XCar15;
	public GameObject XBeforeChoosingItems;

	public GameObject XLoading;

	/// <summary>
	/// Read only by the log message in Start.
	/// </summary>
	public int XSelectedTrack;
	/// <summary>
	/// Starts at 1, matching XCar1, but Start does not refresh the selector, so the visible car
	/// only follows this value after a step method runs.
	/// </summary>
	public int XSelectedCar = 1;

	void Start () {
		Debug.Log("X going to scene " + XSelectedTrack);
	}
	
	void Update () {
	
	}

	public void XGo() {
		// The panel swap happens before the scene load call.
		XBeforeChoosingItems.SetActive (false);
		XLoading.SetActive (true);

		Application.LoadLevel ("XFreeRideScene1");
	}

	/// <summary>
	/// Hides the cars first so exactly one model is visible afterwards.
	/// </summary>
	public void XUpdateCarSelector() {
		XCar1.SetActive (false);
		XCar2.SetActive (false);
		XCar3.SetActive (false);
		XCar4.SetActive (false);
		XCar5.SetActive (false);
		XCar6.SetActive (false);
		XCar7.SetActive (false);
		XCar8.SetActive (false);
		XCar9.SetActive (false);
		XCar10.SetActive (false);
		XCar11.SetActive (false);
		XCar12.SetActive (false);
		XCar13.SetActive (false);
		XCar14.SetActive (false);
		XCar15.SetActive (false);

		// A value outside 1 to 15 matches no case, which leaves every car hidden.
		switch (XSelectedCar) {
		case 1: XCar1.SetActive (true); break;
		case 2: XCar2.SetActive (true); break;
		case 3: XCar3.SetActive (true); break;
		case 4: XCar4.SetActive (true); break;
		case 5: XCar5.SetActive (true); break;
		case 6: XCar6.SetActive (true); break;
		case 7: XCar7.SetActive (true); break;
		case 8: XCar8.SetActive (true); break;
		case 9: XCar9.SetActive (true); break;
		case 10: XCar10.SetActive (true); break;
		case 11: XCar11.SetActive (true); break;
		case 12: XCar12.SetActive (true); break;
		case 13: XCar13.SetActive (true); break;
		case 14: XCar14.SetActive (true); break;
		case 15: XCar15.SetActive (true); break;
		}
	}

	public void XNextCar() {
		// The upper stop is 12, so stepping goes no further than XCar12. At the stop, nothing
		// changes and the selector is not redrawn.
		if (XSelectedCar < 12) {	
			XSelectedCar = XSelectedCar + 1;
			XUpdateCarSelector();
		}
	}

	public void XPreviousCar() {
		// The lower stop is 1, and at 1 the call does nothing.
		if (XSelectedCar > 1) {
			XSelectedCar = XSelectedCar - 1;
			XUpdateCarSelector();
		}
	}

}
