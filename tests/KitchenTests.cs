using UnityEngine;
using Xunit;
using static Play;

public class KitchenTests
{
	static readonly string ToKitchen = ToLevel (4);

	[Fact]
	public void PlaysFromTheLevelSelectToNextAndOnThroughTheLoadingScreenToTheSelect ()
	{
		string output = Play.FromTitle (ToKitchen);
		Assert.Contains ("== scene 5 Kitchen", output);
		Assert.Null (GameObject.Find ("next"));

		output += Play.Then (
			"press closeOwen\nrelease\nwait 0.2\ntouch cage rat\nwait 0.2\npress openOwen\nrelease\nwait 1.1\n" +
			"press shower\nrelease\nwait 0.1\n" +
			"touch showerBottle spider1\nwait 0.6\ntouch showerBottle spider2\nwait 0.6\ntouch showerBottle spider3\nwait 0.6\n" +
			"touch showerBottle spider4\nwait 0.6\ntouch showerBottle lizard1\nwait 0.6\n" +
			"press webClear\nrelease\nwait 0.1\n" +
			Hits ("webs", "spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7") +
			"wait 0.1\npress paint\nrelease\nwait 0.1\n" + Hits ("wallHole", "wall1, wall2, wall3") +
			"wait 0.1\npress dustClear\nrelease\nwait 0.1\n" + Hits ("dust", "dust1, dust2, dust3") +
			"wait 0.1\npress foam\nrelease\nwait 0.1\n" + Hits ("spot", "spots1, spots2, spots3, spots4") +
			"wait 0.1\npress shampoo\ndrag -1 -1\nrelease\nwait 1.6\n" +
			"press sponch\ndrag -1 -1\nwait 3.4\nrelease\n" +
			"press handle\ndrag -2.6 -1\nrelease\nwait 6.1\n" +
			"press handleOff\ndrag -2.6 -1\nrelease\nwait 3.1\n" +
			"press plate1\ndrag -3 2.5\nrelease\nwait 0.6\n" +
			"press plate2\ndrag -3 2.5\nrelease\nwait 0.6\n" +
			"press cup\ndrag -3 2.5\nwait 1");
		Assert.Null (GameObject.Find ("next"));
		// Held on past its tween, the placed cup stays on its spot at the release.
		output += Play.Then ("wait 0.6\nrelease");
		Assert.NotNull (GameObject.Find ("next"));
		Assert.Equal ("(-2.81, 2.51, 0)", GameObject.Find ("cup").transform.position.ToString ());
		Assert.False (Shown ("openDoor1"));
		Assert.DoesNotContain ("couldn't be called", output);

		Leave ("next", "interstitial", 1, "select");
	}

	[Fact]
	public void TheSpongeFillsTheBubblesOnlyInsideTheSinkAndOnlyAfterAboutAHundredFrames ()
	{
		Play.FromTitle (ToKitchen);
		GameObject.Find ("sponch").GetComponent<BoxCollider> ().enabled = true;
		SpriteRenderer bubble = GameObject.Find ("bubble").GetComponent<SpriteRenderer> ();

		// Held just left of the sink (x -3.42 is its left edge): nothing fills.
		Play.Then ("press sponch\ndrag -3.6 0\nwait 2");
		Assert.Equal (0f, bubble.color.a);
		Assert.True (Shown ("liquid1"));

		// 91 frames inside: filling, not full, so the tap stays locked and the dishes muddy.
		Play.Then ("drag -1 -1\nwait 3");
		Assert.InRange (bubble.color.a, 0.9f, 0.92f);
		Assert.False (Shown ("liquid1"));
		Assert.False (Collider ("handle"));
		Assert.True (Shown ("plate1Mud"));

		Play.Then ("wait 0.4\nrelease");
		Assert.True (bubble.color.a >= 1f);
		Assert.True (Collider ("handle"));
		Assert.False (Shown ("plate1Mud"));
		Assert.False (Shown ("plate2Mud"));
		Assert.False (Shown ("cupMud"));
	}

	[Fact]
	public void TheTapHandlesRunTheWaterStepsOnTheirTimers ()
	{
		Play.FromTitle (ToKitchen);
		GameObject.Find ("handle").GetComponent<BoxCollider> ().enabled = true;
		foreach (string hidden in new[] { "water", "water1", "sinkBubble", "hand24" })
			Sprite (hidden).enabled = false;
		ParticleSystem stream = GameObject.Find ("waterLayer").GetComponent<ParticleSystem> ();

		// Turned on: the stream at 1 s, the water at 2 s, the bubbles at 4 s, the off handle at 6 s;
		// each is checked a tenth of a second before and after its time.
		Play.Then ("press handle\ndrag -2.6 -1\nrelease\nwait 0.9");
		Assert.False (stream.isPlaying);
		Assert.True (Collider ("handle"));
		Play.Then ("wait 0.2");
		Assert.True (stream.isPlaying);
		Assert.True (GameObject.Find ("waterSound").GetComponent<AudioSource> ().isPlaying);
		Assert.False (Collider ("handle"));
		Play.Then ("wait 0.8");
		Assert.False (Shown ("water"));
		Play.Then ("wait 0.2");
		Assert.True (Shown ("water"));
		Assert.True (Shown ("water1"));
		Play.Then ("wait 1.8");
		Assert.False (Shown ("sinkBubble"));
		Assert.True (Shown ("bubble"));
		Play.Then ("wait 0.2");
		Assert.True (Shown ("sinkBubble"));
		Assert.False (Shown ("bubble"));
		Play.Then ("wait 1.8");
		Assert.False (Collider ("handleOff"));
		Play.Then ("wait 0.2");
		Assert.True (Collider ("handleOff"));

		// Turned off: the bubbles go at 1 s, the stream and sound at 2 s, the water at 3 s,
		// which lets the first plate be taken.
		Play.Then ("press handleOff\ndrag -2.6 -1\nrelease\nwait 0.9");
		Assert.True (Shown ("sinkBubble"));
		Play.Then ("wait 0.2");
		Assert.False (Shown ("sinkBubble"));
		Play.Then ("wait 0.8");
		Assert.True (stream.isPlaying);
		Assert.True (Collider ("handleOff"));
		Play.Then ("wait 0.2");
		Assert.False (stream.isPlaying);
		Assert.False (GameObject.Find ("waterSound").GetComponent<AudioSource> ().isPlaying);
		Assert.False (Collider ("handleOff"));
		Play.Then ("wait 0.8");
		Assert.True (Shown ("water"));
		Assert.False (Collider ("plate1"));
		Play.Then ("wait 0.2");
		Assert.False (Shown ("water"));
		Assert.True (Shown ("hand24"));
		Assert.True (Collider ("plate1"));
	}
}
