/*
 * Tests the Reception room (button s1, scene 2) through its stages in order: pests, webs, walls,
 * dust, spots, rat, clear, bolts, then items, after which btn1 appears. The stage strings are
 * built once with Each and Hits and then concatenated. ToClear runs every stage before the clear
 * drag, so tests can start from that point. At compares a Vector3 within 0.001 and prints both
 * values when it fails. The hammer test reloads the scene to show that GameManager's bolt counters
 * go back to 0.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class ReceptionTests
{
	static readonly string ToRoom = ToLevel (1);
	// The room's commands, stage by stage; each stage leaves the next one unlocked.
	static readonly string Pests = "press shower\nrelease\n" + Each ("touch showerBottle {0}\nwait 0.5", "spider1, spider2, spider3, spider4, lizard1") + "wait 0.1\n";
	/// <summary>
	/// Hits gives three touches per web, so the eight webs make 24 touch lines.
	/// </summary>
	static readonly string Webs = "press webClear\nrelease\n" + Hits ("webs", "spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7") + "wait 0.1\n";
	static readonly string Walls = "press paint\nrelease\n" + Hits ("wallHole", "wall1, wall2, wall3") + "wait 0.1\n";
	static readonly string Dust = "press dustClear\nrelease\n" + Hits ("dust", "dust1, dust2, dust3") + "wait 0.1\n";
	static readonly string Spots = "press foam\nrelease\n" + Hits ("spot", "spots1, spots2, spots3, spots4") + "wait 0.1\n";
	const string Rat = "touch cage rat1\nwait 1.2\n";
	/// <summary>
	/// (0, -1.7) is inside the clear item's zone; the third test shows that (0, -1.0) is not.
	/// </summary>
	const string Clear = "press clear\ndrag 0 -1.7\nrelease\n";
	/// <summary>
	/// The 2.3 s wait after each strike covers the 1.3 s plus 1 s that the hammer test shows a
	/// strike takes before the bolt counts.
	/// </summary>
	static readonly string Bolts = Each ("touch hammer {0}\nwait 2.3", "bolt1, bolt2, bolt3, bolt4");
	/// <summary>
	/// For example, the entry "p1 -3.5 -1" becomes press p1, drag -3.5 -1, release, wait 0.3.
	/// </summary>
	static readonly string Items = Each ("press {0}\ndrag {1} {2}\nrelease\nwait 0.3",
		"p1 -3.5 -1, p2 -3.5 -1, phoneUp 0.2 0, 121 2 0, 128 2 0, 129 2 0, 130 2 0, 131 2 0, flowers -1.5 0");
	static readonly string ToClear = ToRoom + Pests + Webs + Walls + Dust + Spots + Rat;

	static string Each (string format, string list)
	{
		// Splits the list at commas, then trims each item and splits it on spaces to get the
		// string.Format arguments. An item with fewer words than the format's placeholders makes
		// Format throw a FormatException.
		return string.Concat (list.Split (',').Select (item => string.Format (format + "\n", item.Trim ().Split (' '))));
	}


	static void At (float x, float y, Vector3 position)
	{
		Assert.True (Math.Abs (position.x - x) < 0.001f && Math.Abs (position.y - y) < 0.001f, "expected (" + x + ", " + y + "), was " + position);
	}

	[Fact]
	public void PlaysFromLevelSelectToNextButtonAndOnThroughAdAndLoadingToSelect ()
	{
		string output = Play.FromTitle (ToRoom + Pests + Webs + Walls + Dust + Spots + Rat + Clear + Bolts);
		Assert.Contains ("== scene 2 Reception", output);
		Assert.Null (GameObject.Find ("btn1"));
		output += Play.Then (Items);
		Assert.NotNull (GameObject.Find ("btn1"));
		// The output gathered across every step must not contain the text "couldn't be called".
		Assert.DoesNotContain ("couldn't be called", output);

		// Expects the interstitial ad, then the loading scene, then scene 1, named select.
		Leave ("btn1", "interstitial", 1, "select");
	}

	[Fact]
	public void TargetFadesByFourTenthsAHitAndTheThirdClearsItAndUnlocksOnlyTheNext ()
	{
		Play.FromTitle (ToRoom + Pests + "press webClear\nrelease\ntouch webs spiderWeb1");
		// spiderWeb1 is locked until spiderWeb is cleared, so touching it leaves its alpha at 1.
		Assert.Equal (1f, Sprite ("spiderWeb1").color.a);

		Play.Then ("touch webs spiderWeb");
		// Alpha drops by 0.4 a hit, going 1 → 0.6 → 0.2.
		Assert.Equal (0.6, Sprite ("spiderWeb").color.a, 3);
		Assert.True (Shown ("spiderWeb"));
		Play.Then ("touch webs spiderWeb");
		Assert.Equal (0.2, Sprite ("spiderWeb").color.a, 3);
		Assert.True (Collider ("spiderWeb"));
		Assert.False (Collider ("spiderWeb1"));

		// The third hit hides spiderWeb and disables its collider; it unlocks spiderWeb1 but not
		// spiderWeb2.
		Play.Then ("touch webs spiderWeb");
		Assert.False (Shown ("spiderWeb"));
		Assert.False (Collider ("spiderWeb"));
		Assert.True (Collider ("spiderWeb1"));
		Assert.False (Collider ("spiderWeb2"));

		// The hint hand moves on with the steps: hand8 stays until spiderWeb2 is cleared.
		Play.Then (Hits ("webs", "spiderWeb1"));
		Assert.True (Shown ("hand8"));
		Play.Then (Hits ("webs", "spiderWeb2"));
		Assert.False (Shown ("hand8"));
		Assert.True (Collider ("spiderWeb3"));
		Assert.False (Collider ("spiderWeb4"));
	}

	[Fact]
	public void DropCountsOnlyInsideItsZoneOncePerPressAndAPlacedItemStaysForItsTween ()
	{
		Play.FromTitle (ToClear);
		Vector3 start = GameObject.Find ("clear").transform.position;
		// (0, -1.0) is outside the zone: clear stays shown, bolt1 stays locked, and on release
		// clear returns to its start.
		Play.Then ("press clear\ndrag 0 -1.0\nwait 0.2");
		Assert.True (Shown ("clear"));
		Assert.False (Collider ("bolt1"));
		Play.Then ("release");
		At (start.x, start.y, GameObject.Find ("clear").transform.position);

		// Held in the zone, every frame drags again, but the drop counts once: the hammer's move
		// is not restarted and ends on its spot.
		Play.Then ("press clear\ndrag 0 -1.7\nwait 1.2");
		// After 1.2 s held in the zone, clear is hidden, bolt1 is unlocked and the hammer sits at
		// (-2.25, -1.33).
		Assert.False (Shown ("clear"));
		Assert.True (Collider ("bolt1"));
		At (-2.25f, -1.33f, GameObject.Find ("hammer").transform.position);
		Play.Then ("release");
		At (start.x, start.y, GameObject.Find ("clear").transform.position);

		// (-2.9, -1) is outside p1's zone, so p1 stays pickable and p2 stays locked.
		Play.Then (Bolts + "press p1\ndrag -2.9 -1\nwait 0.3");
		Assert.True (Collider ("p1"));
		Assert.False (Collider ("p2"));
		// Held on past its tween, the placed item stays on its spot at the release.
		Play.Then ("release\npress p1\ndrag -3.5 -1");
		// (-3.5, -1) counts at once. p2 unlocks after 0.3 s, and on release p1 ends at (-4.37,
		// -0.96).
		Assert.False (Collider ("p1"));
		Play.Then ("wait 0.3");
		Assert.True (Collider ("p2"));
		Play.Then ("wait 1\nrelease");
		At (-4.37f, -0.96f, GameObject.Find ("p1").transform.position);
	}

	[Fact]
	public void HammerStrikesTheFourBoltsOnItsTimersAndAgainOnASecondVisit ()
	{
		Play.FromTitle (ToClear + Clear + "touch hammer bolt1");
		// The first touch starts bolt1's strike, so the hammer is locked at once.
		Assert.False (Collider ("hammer"));
		// These are the hammer's positions partway through the strike on bolts 1 to 4, in order.
		float[][] spots = { new[] { -0.82f, -1.87f }, new[] { -0.56f, -1.6f }, new[] { -0.19f, -1.68f }, new[] { -0.05f, -1.96f } };
		// For bolt N, 1.3 s into the strike hammerPlacement is N and countBolt is still N-1. One
		// second later countBolt is N, the hammer is pickable again, boltN is locked and bolt N+1
		// unlocks.
		for (int bolt = 1; bolt <= 4; bolt++) {
			if (bolt > 1)
				Play.Then ("touch hammer bolt" + bolt);
			// A second touch while the strike runs starts no second chain.
			Play.Then ("touch hammer bolt" + bolt + "\nwait 1.3");
			// The hammer cannot be dragged while it strikes.
			Assert.Null (GameObject.Find ("hammer").GetComponent<Reception_Drag> ());
			Assert.Equal (bolt, GameManager.Instance.hammerPlacement);
			Assert.Equal (bolt - 1, GameManager.Instance.countBolt);
			At (spots [bolt - 1] [0], spots [bolt - 1] [1], GameObject.Find ("hammer").transform.position);
			Assert.False (Collider ("hammer"));
			Play.Then ("wait 1");
			Assert.Equal (bolt, GameManager.Instance.countBolt);
			Assert.True (Collider ("hammer"));
			Assert.False (Collider ("bolt" + bolt));
			if (bolt < 4)
				Assert.True (Collider ("bolt" + (bolt + 1)));
		}
		// After the fourth bolt p1 unlocks, and a second later the hammer has moved off to (-9.98,
		// -1.05).
		Assert.True (Collider ("p1"));
		Play.Then ("wait 1");
		At (-9.98f, -1.05f, GameObject.Find ("hammer").transform.position);

		// Reloading the scene sets both counters back to 0. On the second visit, the first strike
		// counts 1 and unlocks bolt2.
		Application.LoadLevel ("Reception");
		Play.Then ("wait 0.1");
		Assert.Equal (0, GameManager.Instance.countBolt);
		Assert.Equal (0, GameManager.Instance.hammerPlacement);
		Play.Then (Pests + Webs + Walls + Dust + Spots + Rat + Clear + "touch hammer bolt1\nwait 2.3");
		Assert.Equal (1, GameManager.Instance.countBolt);
		Assert.True (Collider ("bolt2"));
	}
}
