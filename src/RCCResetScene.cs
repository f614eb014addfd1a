/*
 * Reloads the active scene by name each frame the R key is released.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RCCResetScene : MonoBehaviour {
	private void Update() {
		if (Input.GetKeyUp(KeyCode.R))
		{
			SceneManager.LoadScene(SceneManager.GetActiveScene().name);
		}
	}
}
