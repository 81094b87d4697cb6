using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps static state, as one process would: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Feeds the example's input commands and returns what the run printed.</summary>
static class Play
{
	/// <summary>Starts a new run at the title, then runs the commands.</summary>
	public static string FromTitle (string commands)
	{
		return Capture (() => {
			Program.Start ();
			Run (commands);
		});
	}

	/// <summary>Goes on with the run as it is.</summary>
	public static string Then (string commands)
	{
		return Capture (() => Run (commands));
	}

	/// <summary>From the title through the level select's button sN into its room.</summary>
	public static string ToLevel (int button)
	{
		return "click btn\nwait 3.5\nclick s" + button + "\nwait 1.5\n";
	}

	/// <summary>The tool touches each of the targets (split at commas) three times.</summary>
	public static string Hits (string tool, string targets)
	{
		return string.Concat (targets.Split (',').Select (t => string.Concat (Enumerable.Repeat ("touch " + tool + " " + t.Trim () + "\n", 3))));
	}

	/// <summary>Clicks the room's Next button: its ad, if any, then the loading screen, then the scene.</summary>
	public static void Leave (string button, string ad, int scene, string name)
	{
		string output = Then ("click " + button + "\nwait 0.1");
		if (ad != null)
			Assert.Contains ("DorbeVan: " + ad + " ad shown", output);
		Assert.Contains ("== scene 8 LoadingScene", output);
		Assert.Equal (scene, LoadingScene.SceneNumber);
		Assert.DoesNotContain ("== scene " + scene, output);
		Assert.Contains ("== scene " + scene + " " + name, Then ("wait 1.1"));
	}

	public static bool Collider (string name) { return GameObject.Find (name).GetComponent<BoxCollider> ().enabled; }
	public static bool Shown (string name) { return Sprite (name).enabled; }
	public static SpriteRenderer Sprite (string name) { return GameObject.Find (name).GetComponent<SpriteRenderer> (); }

	static void Run (string commands)
	{
		foreach (string line in commands.Split ('\n'))
			Program.Run (line);
	}

	static string Capture (Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
