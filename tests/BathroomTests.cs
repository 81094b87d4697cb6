using UnityEngine;
using Xunit;
using static Play;

public class BathroomTests
{
	// The room's commands, a stage a string; a tool's three hits on each piece are spelled out by Tool.
	static readonly string Start = ToLevel (3) + "wait 1\n";
	/// <summary>
	/// Touching pipe1 starts the strike chain, which runs for 8.2 s. ToMirror waits 8.3 s after
	/// this to clear it.
	/// </summary>
	const string Hammer = "press hammer\ndrag -0.6 0.2\ntouch hammer pipe1\nrelease\n";
	/// <summary>
	/// The final 1.1 s covers the 1 s delay between the tape's drop and spider1 unlocking.
	/// </summary>
	const string Tape = "press 2\ndrag 2.5 -2\ntouch 2 22\nrelease\nwait 1.1\n";
	const string Shower = "press shower\nrelease\nwait 1\npress showerBottle\ndrag 2 -1\n";
	/// <summary>
	/// Each pest unlocks the next one 0.5 s after it falls, so the hits must be at least that far
	/// apart.
	/// </summary>
	const string Pests = Shower + "touch showerBottle spider1\nwait 0.5\ntouch showerBottle spider2\nwait 0.5\n"
		+ "touch showerBottle spider3\nwait 0.5\ntouch showerBottle spider4\nwait 0.5\ntouch showerBottle lizard1\nrelease\nwait 0.5\n";
	/// <summary>
	/// The 1.3 s wait outlasts the tween of a placed item, so the next item has been unlocked by
	/// the time it ends.
	/// </summary>
	const string Drop = "drag 1 1.5\nrelease\nwait 1.3\n";

	static string Tool (string button, string tool, string pieces)
	{
		return "press " + button + "\nrelease\nwait 1\npress " + tool + "\ndrag 3 0\n" + Hits (tool, pieces) + "release\nwait 0.1\n";
	}

	static readonly string Cleaning = Tool ("webClear", "webs", "spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7")
		+ Tool ("paint", "wallHole", "wall1, wall2, wall3") + Tool ("dustClear", "dust", "dust1, dust2, dust3")
		+ Tool ("foam", "spot", "spots1, spots2, spots3, spots4") + Tool ("waterTool", "waterT", "water1, water2")
		+ Tool ("mudTool", "mudT", "mudDirt");
	/// <summary>
	/// The mirror opens 1 s after collideBath, which is why the callers wait 1.1 s before pressing
	/// it.
	/// </summary>
	static readonly string ToMirror = Start + Hammer + "wait 8.3\n" + Tape + Pests + Cleaning + "press collideBath\nrelease\n";

	static GameObject Go (string name) { return GameObject.Find (name); }
	static bool Sounding (string name) { return Go (name).GetComponent<AudioSource> ().isPlaying; }
	static bool Playing (string name) { return Go (name).GetComponent<ParticleSystem> ().isPlaying; }
	static Vector3 At (string name) { return Go (name).transform.position; }

	[Fact]
	public void PlaysFromTheLevelSelectToNextAndOnToSceneOne ()
	{
		string output = Play.FromTitle (ToMirror + "wait 1.1\npress mirror\n" + Drop + "press shampoo\n" + Drop
			+ "press toothPaste\n" + Drop + "press tubeSeprate\n" + Drop);
		Assert.Contains ("== scene 4 Bathroom", output);
		// GameObject.Find skips inactive objects, so null here means the button is still hidden.
		Assert.Null (Go ("btnNext2"));
		output += Play.Then ("press btnOn\nrelease");
		Assert.True (Go ("btnNext2").activeSelf);
		Assert.True (Shown ("10"));
		Assert.False (Shown ("tubeSeprate"));
		Assert.DoesNotContain ("couldn't be called", output);

		Leave ("btnNext2", null, 1, "select");
	}

	[Fact]
	public void HammerStrikesAndTheTapeChainRunOnTheirTimers ()
	{
		Play.FromTitle (Start + Hammer);
		// The hammer is taken from the player at once: no collider, no drag script, no snap back.
		Assert.False (Collider ("hammer"));
		Assert.Null (Go ("hammer").GetComponent<bath_Drag> ());
		Assert.Equal ("(-0.6, 0.2, 0)", At ("hammer").ToString ());

		// The strike sound begins between 1.1 and 1.3 s after the drop.
		Play.Then ("wait 1.1");
		Assert.False (Sounding ("hammerS"));
		Play.Then ("wait 0.2");
		Assert.True (Sounding ("hammerS"));
		Assert.Equal ("(-0.58, -0.17, 0)", At ("hammer").ToString ());
		Play.Then ("wait 0.8");
		Assert.True (Playing ("pipeParticle"));
		Play.Then ("wait 0.2");
		Assert.False (Playing ("pipeParticle"));
		Assert.True (Playing ("pipeParticle1"));
		Play.Then ("wait 2.8");
		Assert.True (Collider ("pipe1"));
		Play.Then ("wait 0.2");
		Assert.False (Collider ("pipe1"));
		Assert.True (Playing ("Gud"));
		Assert.False (Shown ("handpipe"));
		Play.Then ("wait 0.8");
		Assert.True (Shown ("sComing"));
		Play.Then ("wait 0.2");
		Assert.False (Shown ("sComing"));
		Assert.True (Shown ("scissors"));
		Play.Then ("wait 1");
		Assert.True (Shown ("sComing"));
		Assert.False (Shown ("scissors"));

		// The strip stays locked until the last timer, 8.2 s after the strike began.
		Play.Then ("wait 0.8\npress 2\ndrag 2.5 -2\ntouch 2 22\nrelease");
		// The time elapsed here is 1.1+0.2+0.8+0.2+2.8+0.2+0.8+0.2+1+0.8 = 8.1 s, which is under
		// 8.2 s, so the press did nothing. The next 0.2 s carries it past 8.2 s.
		Assert.False (Collider ("2"));
		Assert.True (Shown ("2"));
		Play.Then ("wait 0.2");
		Assert.True (Collider ("2"));
		Assert.True (Collider ("22"));
		Assert.True (Shown ("handpipe"));

		Play.Then ("press 2\ndrag 2.5 -2\ntouch 2 22\nrelease\nwait 0.1");
		Assert.False (Shown ("2"));
		Assert.False (Collider ("2") || Collider ("22") || Shown ("handpipe"));
		Assert.False (Playing ("pipeParticle1"));
		// 0.1 + 0.8 = 0.9 s after the second tape drop spider1 is still locked, and at 1.1 s it is
		// open.
		Play.Then ("wait 0.8");
		Assert.False (Collider ("spider1"));
		Play.Then ("wait 0.2");
		Assert.True (Collider ("spider1"));
	}

	[Fact]
	public void EachPestUnlocksOnlyTheNextHalfASecondAfterItFalls ()
	{
		// Hitting spider2 before spider1 does nothing, because its collider is still off.
		Play.FromTitle (Start + Hammer + "wait 8.3\n" + Tape + Shower + "touch showerBottle spider2");
		Assert.True (Shown ("spider2"));
		Assert.False (Playing ("Gud2"));

		Play.Then ("touch showerBottle spider1");
		Assert.False (Shown ("spider1") || Collider ("spider1") || Shown ("hand1"));
		Assert.True (Shown ("spider11"));
		Assert.True (Go ("spider11").GetComponent<Rigidbody> ().useGravity);
		// 0.4 s after spider1 falls, spider2 is still locked; it opens at 0.5 s.
		Play.Then ("wait 0.4\ntouch showerBottle spider2");
		Assert.False (Collider ("spider2"));
		Assert.True (Shown ("spider2"));
		Play.Then ("wait 0.1");
		Assert.True (Collider ("spider2"));
		Assert.False (Collider ("spider3"));

		Play.Then ("touch showerBottle spider2\nwait 0.5\ntouch showerBottle spider3\nwait 0.5\ntouch showerBottle spider4\nwait 0.5");
		Assert.False (Shown ("hand2") || Shown ("hand3") || Shown ("hand4"));
		Assert.True (Collider ("lizard1"));
		Play.Then ("touch showerBottle lizard1\nwait 0.4");
		Assert.False (Collider ("webClear"));
		// The shower bottle keeps its drag script until the lizard's 0.5 s has passed, and only
		// then is it taken away.
		Assert.NotNull (Go ("showerBottle").GetComponent<bath_Drag> ());
		Play.Then ("wait 0.1");
		Assert.True (Collider ("webClear"));
		Assert.True (Collider ("spiderWeb"));
		Assert.False (Collider ("spiderWeb1"));
		Assert.False (Shown ("hand7"));
		Assert.Null (Go ("showerBottle").GetComponent<bath_Drag> ());
	}

	[Fact]
	public void MirrorOpensASecondAfterTheBathAndEachDropCountsOncePerPress ()
	{
		// 0.9 s after collideBath the mirror is still locked.
		Play.FromTitle (ToMirror + "wait 0.9\npress mirror\ndrag 1 1.5\nrelease");
		Assert.False (Collider ("mirror"));
		Assert.False (Playing ("Gud22"));

		Play.Then ("wait 0.2\npress mirror\ndrag 1 1.5");
		Assert.True (Playing ("Gud22"));
		Assert.False (Collider ("mirror"));
		// Held on in the zone, the drop does not run again.
		Go ("Gud22").GetComponent<ParticleSystem> ().Stop ();
		Play.Then ("wait 0.1");
		Assert.False (Playing ("Gud22"));
		Assert.False (Collider ("shampoo"));

		// The placed mirror stays where it was dropped; its tween then takes it to its spot.
		Play.Then ("release");
		Assert.Equal ("(1, 1.5, 0)", At ("mirror").ToString ());
		Play.Then ("wait 0.1");
		Assert.True (Collider ("shampoo"));
		Assert.False (Collider ("toothPaste"));
		Play.Then ("wait 1");
		Assert.Equal ("(1.5, 1.58, 0)", At ("mirror").ToString ());

		// Held on past its tween, the placed shampoo stays on its spot at the release.
		Play.Then ("press shampoo\ndrag 1 1.5\nwait 1.3\nrelease");
		Assert.Equal ("(0.35, 1.48, 0)", At ("shampoo").ToString ());
		Play.Then ("press toothPaste\n" + Drop);
		Assert.False (Collider ("btnOn"));
		// Before it is dropped, tubeSeprate sits at its start spot. Once released in the zone it
		// holds the drop point, and reaches its spot when the 1.3 s tween ends.
		Assert.Equal ("(1.68, -2.33, 0)", At ("tubeSeprate").ToString ());
		Play.Then ("press tubeSeprate\ndrag 1 1.5\nrelease");
		Assert.Equal ("(1, 1.5, 0)", At ("tubeSeprate").ToString ());
		Play.Then ("wait 1.3");
		Assert.Equal ("(1.48, 2.44, 0)", At ("tubeSeprate").ToString ());
		Assert.True (Collider ("btnOn"));
	}
}
