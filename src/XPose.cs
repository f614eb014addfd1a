using UnityEngine;

/// <summary>
/// Keeps the child Animator in an idle, non-combat pose.
/// </summary>
public class XPose : MonoBehaviour {
	private Animator animator;

	// Use this for initialization
	void Start () {
		// Needs an Animator on this object or a child; otherwise Start and Update throw.
		animator = GetComponentInChildren<Animator>();
		animator.SetBool ("Idling", true);
		
		animator.SetBool ("NonCombat", true);
		
	}
	
	// Update is called once per frame
	void Update () {
		// Flags cleared by anything else are set back on the next frame.
		if (animator.GetBool ("Idling") == false) {
			animator.SetBool ("Idling", true);
		}

		if (animator.GetBool ("NonCombat") == false) {
			animator.SetBool ("NonCombat", true);
		}

	}
}
