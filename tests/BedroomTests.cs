/*
 * Drives the Bedroom room (level-select button s2, scene 3) with Play's command scripts and checks
 * its step locks, fades, drops and exit. The command strings are composed once from constants and
 * helpers. Pests sprays the pests. Clean adds three Tool runs. Light places the lamp. Store holds
 * nine item drops. Feed opens the door and moves the food box. FromTitle restarts at the title,
 * and each later Then continues the same run, so an assert between Then calls sees the state left
 * by every command so far.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class BedroomTests
{
	// The room's commands as a compact script: the level select, then each step of Bed_Main,
	// Bed_Drag and CollideScript in the order the scripts unlock them.
	static readonly string ToBedroom = ToLevel (2);

	/// <summary>
	/// Sprays spider1, spider2 and lizard1 with the shower bottle, spacing the touches 0.6 s apart;
	/// the first test asserts all three sprites are disabled once Clean has run.
	/// </summary>
	const string Pests = "press shower\nrelease\nwait 1\npress showerBottle\n"
		+ "touch showerBottle spider1\nwait 0.6\ntouch showerBottle spider2\nwait 0.6\ntouch showerBottle lizard1\nwait 0.6\nrelease\n";

	/// <summary>
	/// The tools run in a fixed order: webs, then wall holes, then dust. Tool expands each target
	/// into three touches, so the five webs alone make 15 touch lines.
	/// </summary>
	static readonly string Clean = Pests
		+ Tool ("webClear", "webs", "spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4")
		+ Tool ("paint", "wallHole", "wall1, wall2, wall3")
		+ Tool ("dustClear", "dust", "dust1, dust2, dust3");

	/// <summary>
	/// Taps the holder to unlock the off lamp and drags it to (-1, 2), which the third test shows
	/// is inside its zone. It then waits 0.3 s, after which btnOn is unlocked and can be tapped.
	/// </summary>
	const string Light = "press holder\nrelease\npress off\ndrag -1 2\nrelease\nwait 0.3\npress btnOn\nrelease\n";

	/// <summary>
	/// The fourth test holds back the last entry to show that the door stays locked until all nine
	/// items are placed.
	/// </summary>
	static readonly string[] Store = {
		Drop ("p1", "0.5 0"), Drop ("p2", "0.5 0"),
		Drop ("d2", "3 0"), Drop ("cap", "3 0"), Drop ("bag", "3 0"), Drop ("s1", "3 0"),
		Drop ("dressing1", "-2 0"), Drop ("dressing2", "-2 0"), Drop ("nailPolish", "-2 0")
	};

	/// <summary>
	/// After this script the Next button btnBed exists and the parrot's Animator is enabled.
	/// </summary>
	const string Feed = "wait 5\npress door\nrelease\npress foodbox\ndrag -2 -1\nrelease\nwait 1\n";

	/// <summary>Presses the tool's button, then rubs each target with the tool three times.</summary>
	static string Tool (string button, string tool, string targets)
	{
		// For example, Tool("paint", "wallHole", "wall1, wall2, wall3") yields press paint,
		// release, wait 1, press wallHole, nine touch lines, release, wait 0.1.
		return "press " + button + "\nrelease\nwait 1\npress " + tool + "\n" + Hits (tool, targets) + "release\nwait 0.1\n";
	}

	/// <summary>Drags the item to X Y and lets it go, then waits for its delayed step.</summary>
	static string Drop (string item, string xy)
	{
		// For example, Drop("p1", "0.5 0") yields press p1, drag 0.5 0, release, wait 0.3.
		return "press " + item + "\ndrag " + xy + "\nrelease\nwait 0.3\n";
	}

	/// <summary>
	/// Compares world x and y to two decimal places. GameObject.Find returns null for a missing or
	/// inactive object, so in that case the transform access throws rather than the assert failing.
	/// </summary>
	static void At (float x, float y, string name)
	{
		Vector3 position = GameObject.Find (name).transform.position;
		Assert.Equal (x, position.x, 2);
		Assert.Equal (y, position.y, 2);
	}

	[Fact]
	public void PlaysFromLevelSelectToNextButtonThenLoadingAndLevelSelect ()
	{
		string output = Play.FromTitle (ToBedroom);
		Assert.Contains ("== scene 3 Bedroom", output);
		// btnBed is absent on entry; Find returning null is how its absence is checked.
		Assert.Null (GameObject.Find ("btnBed"));

		output += Play.Then (Clean);
		Assert.All (new[] { "spider1", "spider2", "lizard1" }, pest => Assert.False (Sprite (pest).enabled));
		output += Play.Then (Light + string.Concat (Store));
		Assert.Null (GameObject.Find ("btnBed"));
		output += Play.Then (Feed);
		Assert.NotNull (GameObject.Find ("btnBed"));
		Assert.True (GameObject.Find ("parrot").GetComponent<Animator> ().enabled);
		// The output gathered across every step must not contain the text "couldn't be called".
		Assert.DoesNotContain ("couldn't be called", output);

		// Expects no ad. Leave then checks that the loading scene targets scene 1, and that the
		// scene named select loads after a further 1.1 s.
		Leave ("btnBed", null, 1, "select");
	}

	[Fact]
	public void WebPieceFadesByPointFourAHitAndItsClearingUnlocksOnlyTheNextPieceAndMovesTheHand ()
	{
		Play.FromTitle (ToBedroom + Pests + "press webClear\nrelease\nwait 1\npress webs");
		Sprite ("hand5").enabled = false; // as laid out: only the current step's hand shows
		Play.Then ("touch webs spiderWeb1");
		// spiderWeb1 is locked until spiderWeb is cleared, so touching it leaves its alpha at 1.
		Assert.Equal (1f, Sprite ("spiderWeb1").color.a, 3);

		Play.Then ("touch webs spiderWeb");
		// Each hit lowers alpha by 0.4, so it goes 1 → 0.6 → 0.2, compared to three decimals.
		Assert.Equal (0.6f, Sprite ("spiderWeb").color.a, 3);
		Play.Then ("touch webs spiderWeb");
		Assert.Equal (0.2f, Sprite ("spiderWeb").color.a, 3);
		Assert.True (Shown ("spiderWeb"));
		Assert.False (Collider ("spiderWeb1"));

		// The third hit hides spiderWeb, disables its collider and unlocks spiderWeb1 but not
		// spiderWeb2. The hint moves from hand4 to hand5.
		Play.Then ("touch webs spiderWeb");
		Assert.False (Shown ("spiderWeb"));
		Assert.False (Collider ("spiderWeb"));
		Assert.True (Collider ("spiderWeb1"));
		Assert.False (Collider ("spiderWeb2"));
		Assert.True (Shown ("hand5"));
		Assert.False (Shown ("hand4"));

		Play.Then ("touch webs spiderWeb1");
		Assert.Equal (0.6f, Sprite ("spiderWeb1").color.a, 3);
	}

	[Fact]
	public void LightDropOutsideItsZoneDoesNotCountAndInsideCountsAndStaysForItsTween ()
	{
		Play.FromTitle (ToBedroom + Clean + "press holder\nrelease");
		// (0, 2) is outside the lamp's zone. While held the lamp follows the drag, and on release
		// it goes back to (0, 0) without unlocking btnOn.
		Play.Then ("press off\ndrag 0 2\nwait 0.5");
		At (0, 2, "off");
		Play.Then ("release");
		At (0, 0, "off");
		Play.Then ("wait 0.5");
		Assert.False (Collider ("btnOn"));
		Assert.True (Collider ("off"));

		// Held on past its tween, the placed light stays on its spot at the release.
		Play.Then ("press off\ndrag -1 2");
		// Inside the zone the drop counts at once, and off's collider turns off. btnOn unlocks
		// only after the 0.3 s wait.
		Assert.False (Collider ("off"));
		Assert.False (Collider ("btnOn"));
		Play.Then ("wait 0.3");
		Assert.True (Collider ("btnOn"));
		Play.Then ("wait 1\nrelease");
		// Although the drag point was (-1, 2), the lamp ends at (-0.75, 2.46), and the hint has
		// moved on to hand13.
		At (-0.75f, 2.46f, "off");
		At (-1.76f, 1.35f, "hand13");
	}

	[Fact]
	public void HolderBtnOnAndDoorStayLockedUntilTheStepBeforeIsDone ()
	{
		// Taps on holder, btnOn and door before cleaning are ignored, so off, p1 and foodbox stay
		// locked.
		Play.FromTitle (ToBedroom + "press holder\nrelease\npress btnOn\nrelease\npress door\nrelease");
		Assert.False (Collider ("off"));
		Assert.False (Collider ("p1"));
		Assert.False (Collider ("foodbox"));

		Play.Then (Clean);
		Assert.True (Collider ("holder"));
		// btnOn tapped before the holder is still ignored. After the holder tap, off unlocks while
		// p1 stays locked.
		Play.Then ("press btnOn\nrelease\npress holder\nrelease\npress btnOn\nrelease");
		Assert.True (Collider ("off"));
		Assert.False (Collider ("p1"));

		Sprite ("hand14").enabled = false; // as laid out: only the current step's hand shows
		Play.Then ("press off\ndrag -1 2\nrelease\nwait 0.3\npress btnOn\nrelease");
		Assert.True (Collider ("p1"));
		Assert.False (Collider ("btnOn"));
		Assert.True (Shown ("hand14"));
		Assert.False (Shown ("hand13"));

		// With eight of the nine drops done, the door tap does nothing. The ninth drop unlocks the
		// door, and 4.1 s after the door tap the foodbox is unlocked and the door sits at (-1.04,
		// -1.49).
		Play.Then (string.Concat (Store.Take (Store.Length - 1)) + "press door\nrelease");
		Assert.False (Collider ("door"));
		Assert.False (Collider ("foodbox"));
		Play.Then (Store [Store.Length - 1] + "press door\nrelease\nwait 4.1");
		Assert.True (Collider ("foodbox"));
		At (-1.04f, -1.49f, "door");
	}
}
