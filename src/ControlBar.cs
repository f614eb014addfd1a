using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's health bar. XScore starts at the health set in the inspector; XUpdate stores a new
/// score and shows it out of the maximum on this object's Slider.
/// </summary>
public class ControlBar : MonoBehaviour {
	public int XScore;

	public void XUpdate (int XNewScore, int XMaxScore) {
		XScore = XNewScore;
		Slider XBar = GetComponent<Slider>();
		XBar.maxValue = XMaxScore;
		XBar.value = XNewScore;
	}//XUpdate()...
}
