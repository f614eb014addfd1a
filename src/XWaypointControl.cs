/*
 * Tracks race position at one trigger waypoint. While the waypoint is active, every enemy-tagged
 * collider that enters it adds one to XTempPos, so the count records how many rivals got there
 * first. When the player collider enters, the position text shows that count out of six, the
 * waypoints container is told to activate the next waypoint, and this waypoint goes inactive.
 */
using UnityEngine;

using UnityEngine.UI;

public class XWaypointControl : MonoBehaviour {

	public bool XStartRaceWP;
	public bool XFinishRaceWP;
	public bool XActive = true;
	/// <summary>
	/// The player's place at this waypoint is 1 plus the enemies already through. For example, if
	/// XEnemy2 and XEnemy4 enter first, XTempPos reaches 3 and the player sees Position 3/6.
	/// </summary>
	public int XTempPos = 1;

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnTriggerEnter(Collider theCollision) {

		//PLAYER COLLIDER
		if (theCollision.gameObject.tag == "XPlayerCollider" && XActive) {
			print ("Player passed by..");
			// The text and the container are looked up by object name on every pass, so both scene
			// objects must keep these exact names.
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";

			GameObject.Find("Waypoints Container").GetComponent<RCC_AIWaypointsContainer>().XActivateNextWP();		
			// This is cleared last. After that, enemy entries no longer change XTempPos and the
			// player cannot trigger this waypoint again.
			XActive = false;
		}

		//ENEMY 1 PASS BY
		if (theCollision.gameObject.tag == "XEnemy1" && XActive) {
			print ("XEnemy 1 passed by..");

			// The same enemy entering twice counts twice.
			XTempPos = XTempPos + 1;
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";
		}

		//ENEMY 2 PASS BY
		if (theCollision.gameObject.tag == "XEnemy2" && XActive) {
			print ("XEnemy 2 passed by..");

			XTempPos = XTempPos + 1;
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";
		}

		//ENEMY 3 PASS BY
		if (theCollision.gameObject.tag == "XEnemy3" && XActive) {
			print ("XEnemy 3 passed by..");

			XTempPos = XTempPos + 1;
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";
		}

		//ENEMY 4 PASS BY
		if (theCollision.gameObject.tag == "XEnemy4" && XActive) {
			print ("XEnemy 4 passed by..");

			XTempPos = XTempPos + 1;
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";
		}

		//ENEMY 5 PASS BY
		if (theCollision.gameObject.tag == "XEnemy5" && XActive) {
			print ("XEnemy 5 passed by..");

			XTempPos = XTempPos + 1;
			GameObject.Find("XPositionText").GetComponent<Text>().text = "Position " + XTempPos + "/6";
		}

	}

}
