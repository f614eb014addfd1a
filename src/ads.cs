using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

/// <summary>
/// Shows one ad at startup once one is ready.
/// </summary>
public class ads : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Advertisement.Initialize ("YOUR_GAME_ID", true); //add your ad-unit here. to configure. 

		StartCoroutine (ShowAdWhenReady ());
	}

	IEnumerator ShowAdWhenReady() {
		// Waits one frame at a time; it never gives up if no ad is ready.
		while (!Advertisement.isReady()) {
			yield return null;
		}
		
		Advertisement.Show();
	}
}
