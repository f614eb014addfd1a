/*
 * Tracks hit points for an object hit in physics collisions and runs timed destruction for it and
 * for the player. OnCollisionEnter handles impacts faster than 15 from objects tagged Player,
 * XDecoration or Enemy: it lowers XHitPoints, updates an optional slider and may start a 5-second
 * countdown, and a Player hit also lowers the ControlBar score. Update then runs each countdown:
 * it freezes the object and adds fire, explodes under 1 second, and destroys below 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDamageMe : MonoBehaviour {
	public float XHitPoints = 200;
	public GameObject XMyHpBar;
	public GameObject XPlayerToDamage;
	public float XPlayerHPLeft;
	public float XPlayerHPLeftInt;
	public float XPlayerHP;
	public float XDestroyTimer;
	public float XDestroyPlayerTimer;

	public GameObject XSmallBoom;
	public bool XIsDead;
	public bool XIsPlayerDead;
	public GameObject XExplosion;
	public GameObject XFireEffect;
	public GameObject XFire;
	public GameObject XPlayer;
	public bool XExploded;
	public bool XPlayerExploded;
	public GameObject XPlayerDestroyedGUI;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (XDestroyPlayerTimer > 0) {
			
			// Runs only on the first counting frame, because the flag flips from false to true, so
			// the fire, freeze and GUI steps happen once.
			if (!XIsPlayerDead) {
				XSmallBoom = GameObject.Find ("XSmallBoom");
				XFire = GameObject.Find ("XSmallFire");
				XPlayer = GameObject.FindGameObjectWithTag ("Player");

				// The fire copy is made only when an XSmallFire object is found; otherwise no
				// fire is spawned.
				if (XFire) {
					XFireEffect = Instantiate (XFire, XPlayer.transform.position, Quaternion.identity) as GameObject;

					XFireEffect.transform.parent = XPlayer.transform;
				
				}

				XIsPlayerDead = !XIsPlayerDead;
				XPlayer.GetComponent<Rigidbody> ().isKinematic = true;
				XPlayerDestroyedGUI = GameObject.Find ("XPlayerDestroyed");
				// GameObject.Find returns only active objects, so XPlayerDestroyed must be active
				// in the scene for this to find it.
				XPlayerDestroyedGUI.GetComponent<Text> ().enabled = true;
			}
			XDestroyPlayerTimer = XDestroyPlayerTimer - Time.deltaTime;
			// Counting down from 5, this fires about 4 seconds in, and XPlayerExploded keeps it to
			// one explosion.
			if (XDestroyPlayerTimer < 1.0f) {
				if (!XPlayerExploded) {
					XPlayerExploded = true;
					XExplosion = Instantiate (XSmallBoom, XPlayer.transform.position, Quaternion.identity) as GameObject;
				}
			}
			// After this the timer is negative, so the outer check fails and the block stops
			// running.
			if (XDestroyPlayerTimer < 0) {
				Destroy (XPlayer);
			}
		}


		if (XDestroyTimer > 0) {

			if (!XIsDead) {

				XSmallBoom = GameObject.Find ("XSmallBoom");
				XFire = GameObject.Find("XSmallFire");

				if (XFire) {
					XFireEffect = Instantiate(XFire,transform.position, Quaternion.identity) as GameObject;

					XFireEffect.transform.parent = transform;
					
				}
					
				XIsDead = !XIsDead;
				// The HP bar, if any, is hidden when the countdown begins.
				if (XMyHpBar) {
					XMyHpBar.SetActive(false);
				}
				GetComponent<Rigidbody>().isKinematic = true;
			}
			XDestroyTimer = XDestroyTimer - Time.deltaTime;
			if (XDestroyTimer < 1.0f) {
				if (!XExploded) {
					XExploded = true;
					// The explosion is spawned only if an XSmallBoom object was found.
					if (XSmallBoom) {
						XExplosion = Instantiate(XSmallBoom,transform.position, Quaternion.identity) as GameObject;
					}
				}
			}

			if (XDestroyTimer < 0) {
				Destroy(gameObject);
			}
		}
	}

	void OnCollisionEnter(Collision collision) {
		// Worked case: a Player hit at speed 20 takes 20 hit points here and 5 from the player
		// score below.
		if (collision.relativeVelocity.magnitude > 15.0f) {
			if (collision.gameObject.tag == "Player"){
				Debug.Log (collision.relativeVelocity.magnitude);
				Debug.Log ("Collision VS Player");
				// Minus me.

				XHitPoints = XHitPoints - collision.relativeVelocity.magnitude;
				
				if (XMyHpBar) {
					XMyHpBar.GetComponent<Slider> ().value = XHitPoints;
				}
				


				if (XHitPoints < 0) 	{
					
					
					Debug.Log ( " I AM "+tag);

					// Objects tagged XDecoration never start a countdown, so their hit points can
					// fall below 0 without effect.
					if (this.tag == "XDecoration"){

						
					}
					else {
						// A further hard hit while hit points stay below 0 resets the countdown to
						// 5 seconds.
						XDestroyTimer = 5.0f;
					}
					
				}


				XPlayerToDamage = GameObject.FindGameObjectWithTag ("XPlayerDamageIndicator");
				XPlayerHP = XPlayerToDamage.GetComponent<ControlBar>().XScore;
				// Example: a score of 12 and a speed of 30 give 12 - 7.5 = 4.5, which Mathf.Round
				// makes 4, so no countdown starts.
				XPlayerHPLeft = XPlayerHP - collision.relativeVelocity.magnitude/4.0f;
				XPlayerHPLeftInt = Mathf.Round(XPlayerHPLeft);
				if (XPlayerHPLeftInt <= 0){
					XDestroyPlayerTimer = 5.0f;
					Debug.Log ("PLAYER DEAD");

				}

				// The rounded value is sent on every hard Player hit, so it can go below 0 while
				// the countdown runs.
				XPlayerToDamage.GetComponent<ControlBar>().XUpdate((int)XPlayerHPLeftInt,200);

			}
		}

		// The three tag checks run in turn and only one can match; a decoration hit costs half the
		// speed, so a speed of 30 takes 15.
		if (collision.relativeVelocity.magnitude > 15.0f) {
			if (collision.gameObject.tag == "XDecoration"){
				Debug.Log (collision.relativeVelocity.magnitude);
				Debug.Log ("Player vs Decoration (or Enemy?)");
				
				
				XHitPoints = XHitPoints - collision.relativeVelocity.magnitude/2.0f;
				
				if (XMyHpBar) {
					XMyHpBar.GetComponent<Slider>().value = XHitPoints;
				}

				
				if (XHitPoints < 0) 	{
					
					
					Debug.Log ( " I AM "+tag);
					
					if (this.tag == "XDecoration"){
						
						
					}
					else {
						XDestroyTimer = 5.0f;
					}
					
				}
			}
		}


		if (collision.relativeVelocity.magnitude > 15.0f) {
			
			// Enemy hits cost the full speed, like Player hits, but leave the player score
			// unchanged.
			if (collision.gameObject.tag == "Enemy"){
				Debug.Log (collision.relativeVelocity.magnitude);
				Debug.Log ("Enemy vs Enemy collision ");
				// Minus me.
				
				XHitPoints = XHitPoints - collision.relativeVelocity.magnitude;
				if (XMyHpBar) {
					XMyHpBar.GetComponent<Slider>().value = XHitPoints;
				}
				
				if (XHitPoints < 0) 	{
					
					
					Debug.Log ( " I AM "+tag);
					
					if (this.tag == "XDecoration"){
						
						
					}
					else {
						XDestroyTimer = 5.0f;
					}
					
				}
			}
		}
		
		
	}



}
