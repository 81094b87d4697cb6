/*
 * Tests the Garden room (button s6, scene 7). Its steps are mowing, watering, freeing the rat and
 * stacking pieces, then dragging apples, which GameManager.Instance.apple counts. ToApples plays
 * every step up to the apples, and Apple drags one apple to (8, -2). Once seven apples are
 * counted, btnbtn appears, and leaving through it shows a video ad and returns to the title. The
 * other tests single out the grass fade timing, drops outside the apple zone, and the rat
 * collider. Several positions are compared as Vector3.ToString text.
 */
using UnityEngine;
using Xunit;
using static Play;

public class GardenTests
{
	static readonly string ToGarden = ToLevel (6);

	// Mow, water, free the rat, then stack 1, 2, 3, 111, 333; the apples follow.
	const string ToApples = @"press grassMachine
drag -3 -2
wait 3.4
release
wait 1.1
press watering
drag -6 0.5
wait 3.4
release
wait 1.1
press cage
release
wait 3
press 1
drag 3 0
release
press 2
drag 3 -1.5
release
press 3
drag 3 -1.5
release
press 111
drag 2 0
release
wait 0.2
press 333
drag 2 0
release
wait 0.2";

	static string Apple (string name)
	{
		// (8, -2) is inside the apple zone. The third test shows that (9, -2), (8, -1) and (7.2,
		// -2) fall outside it.
		return "press " + name + "\ndrag 8 -2\nrelease\n";
	}

	[Fact]
	public void GardenPlaysFromLevelSelectToNextThenLoadingAndTitleWithAd ()
	{
		string output = Play.FromTitle (ToGarden);
		Assert.Contains ("== scene 7 Garden", output);
		Assert.Null (GameObject.Find ("btnbtn"));
		// The apple count starts at 0 on entering the room.
		Assert.Equal (0, GameManager.Instance.apple);

		Play.Then (ToApples);
		// After mowing, grass2 has faded to alpha 0 or below and 2dd is fully opaque.
		Assert.True (Sprite ("grass2").color.a <= 0);
		Assert.True (Sprite ("2dd").color.a >= 1);
		Assert.False (Shown ("ratCage1"));
		Assert.Equal ("(4.4, 0.42, 0)", GameObject.Find ("rat").transform.position.ToString ());
		Assert.Equal ("(-4.72, -0.03, 0)", GameObject.Find ("bg").transform.position.ToString ());
		Assert.Equal (1, Sprite ("rat").sortingOrder);
		// Each stacked piece is locked once placed, while apple3 (4) is already pickable.
		foreach (string piece in new[] { "1", "2", "3", "111", "333" })
			Assert.False (Collider (piece));
		Assert.True (Collider ("apple3 (4)"));

		// Six counted apples still leave btnbtn absent; the seventh makes it appear.
		Play.Then (Apple ("apple") + Apple ("apple1") + Apple ("apple2") + Apple ("apple3") + Apple ("apple3 (1)") + Apple ("apple3 (2)"));
		Assert.Equal (6, GameManager.Instance.apple);
		Assert.Null (GameObject.Find ("btnbtn"));
		Play.Then (Apple ("apple3 (3)"));
		Assert.Equal (7, GameManager.Instance.apple);
		Assert.NotNull (GameObject.Find ("btnbtn"));

		Leave ("btnbtn", "video", 0, "title");
		// Back at the title, its own bgSound goes and the kept one plays on.
		Assert.Single (Object.FindObjectsOfType<BgSoundScript> ());
		Assert.True (GameObject.Find ("bgSound").GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void GrassIsNotClearedBeforeItsFadeEndsAndMowingAndWateringEachFinishOnce ()
	{
		// Held in the zone for 3.2 s, grass2 keeps some alpha, watering stays locked and Gud is
		// not yet playing.
		Play.FromTitle (ToGarden + "press grassMachine\ndrag -3 -2\nwait 3.2");
		Assert.True (Sprite ("grass2").color.a > 0);
		Assert.False (Collider ("watering"));
		Assert.False (GameObject.Find ("Gud").GetComponent<ParticleSystem> ().isPlaying);

		Play.Then ("wait 0.2");
		// 0.2 s later the fade has ended: grass2 is cleared and watering unlocks.
		Assert.True (Sprite ("grass2").color.a <= 0);
		Assert.True (Collider ("watering"));

		// Held on in the zone, the finish does not run again and the mower goes on its way.
		ParticleSystem done = GameObject.Find ("Gud").GetComponent<ParticleSystem> ();
		Assert.True (done.isPlaying);
		// Stopping Gud by hand lets the next check show that it is not started again while the
		// mower is still held in the zone.
		done.Stop ();
		Play.Then ("wait 1.1\nrelease");
		Assert.False (done.isPlaying);
		Assert.Equal ("(-17.4, 3.94, 0)", GameObject.Find ("grassMachine").transform.position.ToString ());

		Play.Then ("press watering\ndrag -6 0.5\nwait 3.4");
		done = GameObject.Find ("Gud1").GetComponent<ParticleSystem> ();
		Assert.True (done.isPlaying);
		done.Stop ();
		Play.Then ("wait 1.1\nrelease");
		Assert.False (done.isPlaying);
		// Watering follows the same pattern with Gud1, and the cage has also moved to (2.97,
		// 0.57).
		Assert.Equal ("(-27.4, 3.94, 0)", GameObject.Find ("watering").transform.position.ToString ());
		Assert.Equal ("(2.97, 0.57, 0)", GameObject.Find ("cage").transform.position.ToString ());
	}

	[Fact]
	public void AppleDroppedOutsideItsZoneIsNotCounted ()
	{
		Play.FromTitle (ToGarden);
		// As the 333 step leaves it: the apple can be picked up.
		GameObject.Find ("apple").GetComponent<BoxCollider> ().enabled = true;

		// Each of the three drops lands outside the zone, so nothing is counted and the apple
		// stays pickable.
		Play.Then ("press apple\ndrag 9 -2\nrelease\npress apple\ndrag 8 -1\nrelease\npress apple\ndrag 7.2 -2\nrelease");
		Assert.Equal (0, GameManager.Instance.apple);
		Assert.True (Collider ("apple"));

		Play.Then (Apple ("apple"));
		Assert.Equal (1, GameManager.Instance.apple);
		Assert.False (Collider ("apple"));
	}

	[Fact]
	public void RatColliderEnteringTheRatStopsItAndSortsItToOne ()
	{
		// The mower touching the rat leaves it pickable at sortingOrder 0.
		Play.FromTitle (ToGarden + "touch grassMachine rat");
		Assert.True (Collider ("rat"));
		Assert.Equal (0, Sprite ("rat").sortingOrder);

		string output = Play.Then ("touch ratCollider rat");
		// One printed line must be exactly "1".
		Assert.Contains ("1", output.Split ('\n'));
		Assert.False (Collider ("rat"));
		Assert.False (Collider ("ratCollider"));
		Assert.Equal (1, Sprite ("rat").sortingOrder);
	}
}
