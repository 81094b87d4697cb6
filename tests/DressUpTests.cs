/*
 * Tests the Dress-up room (button s5, scene 6), where the dress, band and shoes grids are picked
 * from in turn. Room reads the Dress_Up component on the object named main so that tests can check
 * its button fields. X reads a grid's x position: the opened category's grid sits at 4.22 and the
 * others at 6 or 6.22. Picks turns item names into press/release taps. The tests trace the unlock
 * order. Two dress picks unlock band, four dress-and-band picks unlock shoes, and eight picks in
 * all show btnNext and lock shoes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

public class DressUpTests
{
	// From the title through the level select into the Dress-up (scene 6).
	static readonly string ToDressUp = ToLevel (5);

	// Each pick is a tap: press, then let go.
	static string Picks (params string[] items)
	{
		// For example, Picks("d1", "d3") yields press d1, release, press d3, release; with no
		// items the result is empty.
		string commands = "";
		foreach (string item in items)
			commands += "press " + item + "\nrelease\n";
		return commands;
	}

	static Dress_Up Room ()
	{
		// Finds main again on each call, so the result follows the scene that is loaded at that
		// moment.
		return GameObject.Find ("main").GetComponent<Dress_Up> ();
	}

	static float X (string name)
	{
		return GameObject.Find (name).transform.position.x;
	}

	[Fact]
	public void PlaysFromTheLevelSelectThroughAllThreeCategoriesToNextAndOnToTheSelect ()
	{
		string output = Play.FromTitle (ToDressUp + "click dressBtn\nwait 1");
		Assert.Contains ("== scene 6 DressUp", output);
		Assert.Null (GameObject.Find ("btnNext"));
		// Clicking dressBtn brings gridDress to x 4.22, while band stays at 6 and shoes at 6.22.
		Assert.Equal (4.22f, X ("gridDress"), 2);
		Assert.Equal (6f, X ("gridBand"), 2);
		Assert.Equal (6.22f, X ("gridShoes"), 2);

		Play.Then (Picks ("d1", "d3"));
		// Only the latest pick's worn sprite shows: after d1 then d3, d33 is shown while d11 and
		// wearDress are hidden.
		Assert.True (Shown ("d33"));
		Assert.False (Shown ("d11") || Shown ("d22") || Shown ("d44") || Shown ("wearDress"));

		Play.Then ("click bandBtn\nwait 1\n" + Picks ("b4", "b2"));
		Assert.Equal (4.22f, X ("gridBand"), 2);
		Assert.Equal (6f, X ("gridDress"), 2);
		Assert.Equal (6.22f, X ("gridShoes"), 2);
		Assert.True (Shown ("b22"));
		Assert.False (Shown ("b11") || Shown ("b33") || Shown ("b44") || Shown ("wearBand"));

		// Of the four shoe picks, only the last one, s3, stays shown, and the earlier dress and
		// band picks stay worn.
		Play.Then ("click shoesBtn\nwait 1\n" + Picks ("s1", "s2", "s4", "s3"));
		Assert.Equal (4.22f, X ("gridShoes"), 2);
		Assert.Equal (6f, X ("gridDress"), 2);
		Assert.Equal (6f, X ("gridBand"), 2);
		Assert.True (Shown ("s33"));
		Assert.False (Shown ("s11") || Shown ("s22") || Shown ("s44") || Shown ("wearShoes"));
		Assert.True (Shown ("d33") && Shown ("b22"));
		Assert.NotNull (GameObject.Find ("btnNext"));

		Leave ("btnNext", "interstitial", 1, "select");
	}

	[Fact]
	public void TheSecondDressPickUnlocksTheBandButtonAndLocksTheDressButton ()
	{
		// With one dress pick the band button is still locked, so clicking it leaves gridBand away
		// from 4.22.
		Play.FromTitle (ToDressUp + Picks ("d2") + "click bandBtn\nwait 1");
		Assert.False (Room ().bandBtn.enabled);
		Assert.True (Room ().dressBtn.enabled);
		Assert.NotEqual (4.22f, X ("gridBand"), 2);

		// Picking d2 a second time counts as the second pick and unlocks band.
		Play.Then (Picks ("d2"));
		Assert.True (Room ().bandBtn.enabled);
		Assert.True (Room ().bandBtn.GetComponent<Animator> ().enabled);
		Assert.False (Room ().dressBtn.enabled);
		Assert.False (Room ().dressBtn.GetComponent<Animator> ().enabled);
		Assert.False (Room ().shoesBtn.enabled);

		// The dress button no longer answers: its grid stays where the band button sent it.
		Play.Then ("click bandBtn\nwait 1\nclick dressBtn\nwait 1");
		Assert.Equal (4.22f, X ("gridBand"), 2);
		Assert.Equal (6f, X ("gridDress"), 2);
	}

	[Fact]
	public void FourPicksOfDressAndBandTogetherUnlockTheShoesButtonAndLockTheBandButton ()
	{
		// Three picks so far (d1, d4, b1) leave shoes locked; b3 is the fourth pick and unlocks
		// it.
		Play.FromTitle (ToDressUp + Picks ("d1", "d4") + "click bandBtn\nwait 1\n" + Picks ("b1") + "click shoesBtn\nwait 1");
		Assert.False (Room ().shoesBtn.enabled);
		Assert.True (Room ().bandBtn.enabled);
		Assert.NotEqual (4.22f, X ("gridShoes"), 2);

		Play.Then (Picks ("b3"));
		Assert.True (Room ().shoesBtn.enabled);
		Assert.True (Room ().shoesBtn.GetComponent<Animator> ().enabled);
		Assert.False (Room ().bandBtn.enabled);
		Assert.False (Room ().bandBtn.GetComponent<Animator> ().enabled);
		Assert.Null (GameObject.Find ("btnNext"));
	}

	[Fact]
	public void TheEighthPickShowsNextAndLocksTheShoesButton ()
	{
		// Seven picks are made with no waits, then btnNext is clicked while it does not exist, so
		// loadedLevel stays at 6, the Dress-up scene.
		Play.FromTitle (ToDressUp + Picks ("d1", "d2") + "click bandBtn\n" + Picks ("b1", "b2")
			+ "click shoesBtn\n" + Picks ("s1", "s2", "s3") + "click btnNext\nwait 1.5");
		Assert.Equal (6, Application.loadedLevel);
		Assert.Null (GameObject.Find ("btnNext"));
		Assert.True (Room ().shoesBtn.enabled);

		// The eighth pick shows btnNext with its Animator on and locks shoesBtn.
		Play.Then (Picks ("s1"));
		Assert.NotNull (GameObject.Find ("btnNext"));
		Assert.True (Room ().btnNext.GetComponent<Animator> ().enabled);
		Assert.False (Room ().shoesBtn.enabled);
		Assert.False (Room ().shoesBtn.GetComponent<Animator> ().enabled);
	}
}
