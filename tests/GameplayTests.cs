/*
 * Runs the gameplay scripts inside the in-memory engine. Goals reach XGateScript through
 * SendMessage, while XLookAt, XPose, RCCResetScene and ads act through frames. Each test then
 * checks transforms, animator flags, EngineHost.Output or the ad counters.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Football goals, the look-at and pose scripts, the reset key and the start-up ad, run as the
/// engine runs them.
/// </summary>
public class GameplayTests : SceneTest {

	[Fact]
	public void GoalCountsForItsGateOnBothGatesAndSpawnsANewBall () {
		GameObject home = new GameObject("XHomeGate");
		GameObject away = new GameObject("XAwayGate");
		GameObject score = new GameObject("XScore");
		score.AddComponent<Text>();
		GameObject template = new GameObject("XNewBall");
		template.SetActive(false);
		template.AddComponent<Collider>();
		GameObject ball = new GameObject("XBall") { tag = "XBall" };
		ball.transform.position = new Vector3(5, 0, 0);
		// Both gates share the same score text, template and ball, so a goal must update the count
		// on each of them; only the first gate is the home gate.
		XGateScript[] gates = { home.AddComponent<XGateScript>(), away.AddComponent<XGateScript>() };
		foreach (XGateScript gate in gates) {
			gate.XHomeGate = home;
			gate.XAwayGate = away;
			gate.XScoreIndicator = score;
			gate.XExplosion = new GameObject("XExplosion");
			gate.XNewBall = template;
			gate.XBall = ball;
		}
		gates[0].XIsHome = true;

		// A home goal hides the ball, clones an explosion at the ball's position, gives both gates
		// XHomeScore 1, and makes the text read "0 - 1".
		home.SendMessage("OnTriggerEnter", ball.AddComponent<Collider>());

		Assert.False(ball.activeSelf);
		Assert.Equal(new Vector3(5, 0, 0), GameObject.Find("XExplosion(Clone)").transform.position);
		Assert.All(gates, gate => Assert.Equal((1, 0), (gate.XHomeScore, gate.XAwayScore)));
		Assert.Equal("0 - 1", score.GetComponent<Text>().text);
		// The replacement ball is active and tagged XBall although the template is inactive and
		// untagged; the Collider on the template lets the clone trigger the away gate below.
		Assert.True(gates[0].XBall.activeSelf);
		Assert.Equal("XBall", gates[0].XBall.tag);
		Assert.NotSame(ball, gates[0].XBall);

		// The other gate still holds the first ball; its explosion goes where the new ball scores.
		GameObject.Find("XExplosion(Clone)").name = "XFirstExplosion";
		gates[0].XBall.transform.position = new Vector3(0, 0, 9);
		away.SendMessage("OnTriggerEnter", gates[0].XBall.GetComponent<Collider>());
		// Find reaches the second clone only because the first was renamed; after this goal the
		// text reads "1 - 1".
		Assert.Equal(new Vector3(0, 0, 9), GameObject.Find("XExplosion(Clone)").transform.position);
		Assert.All(gates, gate => Assert.Equal((1, 1), (gate.XHomeScore, gate.XAwayScore)));
		Assert.Equal("1 - 1", score.GetComponent<Text>().text);
	}

	[Fact]
	public void LookAtTurnsTheObjectToFaceItsTarget () {
		XLookAt looker = new GameObject("XLooker").AddComponent<XLookAt>();
		looker.target = new GameObject("XTarget").transform;
		looker.target.position = new Vector3(0, 3, 4);
		EngineHost.RunFrame(0.02f);
		// From the origin toward (0, 3, 4), a distance of 5, forward becomes (0, 0.6, 0.8).
		Assert.Equal(new Vector3(0, 0.6f, 0.8f), looker.transform.forward);
	}

	[Fact]
	public void PoseKeepsTheChildAnimatorIdlingAndOutOfCombat () {
		GameObject driver = new GameObject("XDriver");
		driver.AddComponent<XPose>();
		GameObject model = new GameObject("XModel");
		model.transform.parent = driver.transform;
		// The Animator sits on a child, so it has to be reached below XDriver.
		Animator animator = model.AddComponent<Animator>();

		EngineHost.RunFrame(0.02f);
		Assert.True(animator.GetBool("Idling") && animator.GetBool("NonCombat"));
		animator.SetBool("Idling", false);
		animator.SetBool("NonCombat", false);
		// Both flags are set again on the next frame, not only at Start.
		EngineHost.RunFrame(0.02f);
		Assert.True(animator.GetBool("Idling") && animator.GetBool("NonCombat"));
	}

	[Fact]
	public void ReleasingRReloadsTheActiveSceneAndOtherFramesDoNot () {
		Application.LoadLevel("XFreeRideScene1");
		GameObject resetter = new GameObject("XResetter");
		resetter.AddComponent<RCCResetScene>();
		// Three frames without R leave the scene and the resetter in place.
		RunFrames(3);
		Assert.True(resetter);

		EngineHost.ReleaseKey(KeyCode.R);
		EngineHost.RunFrame(0.02f);
		// One line comes from the load above and one from the reload of the same scene; loading
		// drops the old scene, so the resetter is gone.
		Assert.Equal(new[] { "Loaded scene XFreeRideScene1", "Loaded scene XFreeRideScene1" }, EngineHost.Output);
		Assert.False(resetter);
	}

	[Fact]
	public void StartUpAdIsShownOnceTheServiceIsReady () {
		// Initialize makes the service ready at once, so within three frames exactly one ad is
		// shown.
		new GameObject("XAds").AddComponent<ads>();
		RunFrames(3);
		Assert.True(Advertisement.isInitialized);
		Assert.Equal(1, Advertisement.shownCount);
	}
}
