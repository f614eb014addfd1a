/*
 * Checks collision damage on XDamageMe. Each test builds targets, delivers OnCollisionEnter
 * through SendMessage, runs frames, and then reads hit points, sliders, the player's ControlBar
 * score and whether objects still exist. The constructor builds what each test starts with: the
 * player, its health indicator, the explosion object and the destroyed-message text.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Collision damage: OnCollisionEnter delivered as the physics engine would, then frames.
/// </summary>
public class DamageTests : SceneTest {

	readonly GameObject player;
	readonly ControlBar health;

	public DamageTests () {
		// In these tests, hits by this object cost player health and hits by XRival do not; the
		// fourth test checks isKinematic on this object's Rigidbody.
		player = new GameObject("XPlayer") { tag = "Player" };
		player.AddComponent<Rigidbody>();
		GameObject indicator = new GameObject("XPlayerHealth") { tag = "XPlayerDamageIndicator" };
		indicator.AddComponent<Slider>();
		health = indicator.AddComponent<ControlBar>();
		health.XScore = 100;
		// Kept active because its clone is looked up as "XSmallBoom(Clone)", Instantiate copies
		// activeSelf, and Find skips inactive objects.
		new GameObject("XSmallBoom");
		// Starts disabled so the fourth test can see it become enabled when the player is
		// destroyed.
		new GameObject("XPlayerDestroyed").AddComponent<Text>().enabled = false;
	}

	static XDamageMe Target (string tag, float hitPoints) {
		GameObject target = new GameObject("XTarget") { tag = tag };
		target.AddComponent<Rigidbody>();
		XDamageMe damage = target.AddComponent<XDamageMe>();
		damage.XHitPoints = hitPoints;
		damage.XMyHpBar = new GameObject("XHpBar");
		damage.XMyHpBar.AddComponent<Slider>().value = hitPoints;
		return damage;
	}

	/// <summary>
	/// relativeVelocity lies along z, so its magnitude equals speed.
	/// </summary>
	static void Hit (XDamageMe target, GameObject by, float speed) =>
		target.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = by, relativeVelocity = new Vector3(0, 0, speed) });

	[Fact]
	public void HardHitsCostHitPointsAndThePlayerAQuarterOfTheImpact () {
		XDamageMe target = Target("Untagged", 200);
		Slider bar = target.XMyHpBar.GetComponent<Slider>();

		// At speed 20 the target's 200 hit points drop by 20 and the player's 100 by 5, a quarter;
		// the health Slider then reads 95 out of a maximum of 200.
		Hit(target, player, 20);
		Assert.Equal(180, bar.value);
		Assert.Equal(95, health.XScore);
		Assert.Equal((95, 200), (health.GetComponent<Slider>().value, health.GetComponent<Slider>().maxValue));
		// At speed 15 neither value changes.
		Hit(target, player, 15);
		Assert.Equal((180, 95), (bar.value, health.XScore));
		// A decoration at speed 20 costs only 10, while an enemy costs the full 20 but leaves the
		// player's 95 untouched.
		Hit(target, new GameObject("XRock") { tag = "XDecoration" }, 20);
		Assert.Equal(170, bar.value);
		Hit(target, new GameObject("XRival") { tag = "Enemy" }, 20);
		Assert.Equal(150, bar.value);
		Assert.Equal(95, health.XScore);
	}

	[Fact]
	public void ObjectBelowZeroBurnsForFiveSecondsUnlessItIsADecoration () {
		XDamageMe target = Target("Untagged", 10);
		XDamageMe decoration = Target("XDecoration", 10);
		GameObject rival = new GameObject("XRival") { tag = "Enemy" };

		Hit(target, rival, 20);
		Hit(decoration, rival, 20);
		// Both objects end at -10 hit points; one frame later the target is kinematic and its bar
		// is hidden.
		RunFrames(1);
		Assert.True(target.GetComponent<Rigidbody>().isKinematic);
		Assert.False(target.XMyHpBar.activeSelf);
		// The explosion clone appears between frames 39 and 41, and the target is gone by frame
		// 52, while the decoration's timer stays at 0.
		RunFrames(38);
		Assert.False(GameObject.Find("XSmallBoom(Clone)"));
		RunFrames(2);
		Assert.True(GameObject.Find("XSmallBoom(Clone)"));
		Assert.True(target);
		RunFrames(11);
		Assert.False(target);
		Assert.True(decoration);
		Assert.Equal(0, decoration.XDestroyTimer);
	}

	[Fact]
	public void ObjectWithoutAnHpBarTakesDecorationHitsAndStillBurnsOut () {
		XDamageMe target = Target("Untagged", 5);
		target.XMyHpBar = null;

		Hit(target, new GameObject("XRock") { tag = "XDecoration" }, 20);
		// 5 hit points less 10 from a decoration at speed 20 gives -5; a null XMyHpBar stops
		// neither the hit nor the burn-out.
		Assert.Equal(-5, target.XHitPoints);
		RunFrames(51);
		Assert.False(target);
	}

	[Fact]
	public void PlayerAtZeroHealthIsShownDestroyedAndRemovedAfterFiveSeconds () {
		// One hit at speed 20 costs the player 5, taking 5 to 0.
		health.XScore = 5;
		Hit(Target("Untagged", 200), player, 20);
		RunFrames(1);
		Assert.True(GameObject.Find("XPlayerDestroyed").GetComponent<Text>().enabled);
		Assert.True(player.GetComponent<Rigidbody>().isKinematic);
		// The player still exists after 49 frames and is gone after 51.
		RunFrames(48);
		Assert.True(player);
		RunFrames(2);
		Assert.False(player);
	}
}
