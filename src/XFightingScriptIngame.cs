/*
 * Shows the car the player chose before this scene. Start reads the name saved under XSelectedCar
 * and, when it matches, activates that one of nine car objects and deactivates the other eight. A
 * name that matches none of them leaves all nine as the scene set them, and Update does nothing.
 */
using UnityEngine;

public class XFightingScriptIngame : MonoBehaviour {

	public string XSelectedCar;
	public GameObject XPosche;
	public GameObject XCamaro;
	public GameObject XRealCamaro;
	public GameObject XTanker;
	public GameObject XIceCreamTruck;
	public GameObject XForkLift;
	public GameObject XFireTruck;
	public GameObject XSportJeep;
	public GameObject XTaxi;



	// Use this for initialization
	void Start () {

		// PlayerPrefs.GetString returns its default when the key is absent, and that default
		// matches none of the nine names.
		XSelectedCar = PlayerPrefs.GetString ("XSelectedCar");

		// The checks are separate ifs, but the names differ, so at most one block runs; each block
		// sets all nine objects, so a car left active in the scene is still turned off.
		if (XSelectedCar == "XPorsche") {
			XPosche.SetActive(true);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}

		if (XSelectedCar == "XCamaro") {
			XPosche.SetActive(false);
			XCamaro.SetActive(true);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		if (XSelectedCar == "XRealCamaro") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(true);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		if (XSelectedCar == "XTanker") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(true);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		if (XSelectedCar == "XIceCreamTruck") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(true);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		// The compared name is XForklift with a lower-case l; == on strings is case-sensitive, so
		// the saved name must match exactly.
		if (XSelectedCar == "XForklift") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(true);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		if (XSelectedCar == "XSportJeep") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(true);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(false);
		}
		
		if (XSelectedCar == "XTaxi") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(true);
			XFireTruck.SetActive(false);
		}
		
		// Every car field must be assigned, since each matching block calls SetActive on all nine.
		if (XSelectedCar == "XFireTruck") {
			XPosche.SetActive(false);
			XCamaro.SetActive(false);
			XRealCamaro.SetActive(false);
			XTanker.SetActive(false);
			XIceCreamTruck.SetActive(false);
			XForkLift.SetActive(false);
			XSportJeep.SetActive(false);
			XTaxi.SetActive(false);
			XFireTruck.SetActive(true);
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
