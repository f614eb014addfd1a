/*
 * Scores goals. When a collider tagged XBall enters this trigger, it spawns an explosion at the
 * ball and hides the ball. It then adds a point by XIsHome, shares both scores with the two gates,
 * shows them as away - home, and spawns an active copy of XNewBall.
 */
using UnityEngine;
using UnityEngine.UI;

public class XGateScript : MonoBehaviour {
	public GameObject XScoreIndicator;
	public GameObject XExplosion;
	public GameObject XNewBall;
	public GameObject XBall;
	public bool XIsHome;
	public int XHomeScore;
	public int XAwayScore;

	public GameObject XHomeGate;
	public GameObject XAwayGate;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnTriggerEnter(Collider other){
		Debug.Log (other.tag);
		if (other.tag == "XBall") {
			Instantiate(XExplosion,other.transform.position, Quaternion.identity);
			other.gameObject.SetActive(false);

			if (XIsHome) {
				XHomeScore = XHomeScore + 1;
			}
			else if (!XIsHome) {
				XAwayScore = XAwayScore + 1;
			}

			// Copying keeps both gates' totals in step, so the next goal at either gate counts on
			// from the shared score.
			XAwayGate.GetComponent<XGateScript>().XHomeScore = XHomeScore;
			XHomeGate.GetComponent<XGateScript>().XAwayScore = XAwayScore;

			XScoreIndicator.GetComponent<Text>().text = XAwayScore+" - "+XHomeScore;

			XBall = Instantiate(XNewBall,XNewBall.transform.position, Quaternion.identity) as GameObject;
			XBall.SetActive(true);
			XBall.tag = "XBall";
		}
	}
	
}
