/*
 * Plays the game through the Play helper from the title screen and checks the select screen by
 * reading the returned log text and the live scene objects. Level buttons and open gates must pass
 * through the loading scene (index 8) before reaching a room, while locked gates stay inert. The
 * last test checks that the Drag component follows the pointer.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectTests
{
	[Fact]
	public void EachLevelButtonOpensItsRoomThroughTheLoadingScreen ()
	{
		// Level n must end in scene n + 1, so levels 1 to 6 cover scene indices 2 to 7.
		for (int level = 1; level <= 6; level++) {
			Play.FromTitle ("click btn\nwait 2.1");
			// Set while the loading scene is showing, so the assert after select loads checks that
			// count is reset to 0.
			GameManager.Instance.count = 3;
			Play.Then ("wait 1.4");
			Assert.Equal (1, Application.loadedLevel);
			Assert.Equal (0, GameManager.Instance.count);

			// The loading scene must appear within 0.1 s of the click, and the room follows about
			// a second later.
			string output = Play.Then ("click s" + level + "\nwait 0.1");
			Assert.Contains ("== scene 8 LoadingScene", output);
			output = Play.Then ("wait 1.1");
			Assert.Contains ("== scene " + (level + 1) + " ", output);
		}
	}

	[Fact]
	public void AnOpenGateShowsItsSpriteAndOpensTheReceptionAfterASecond ()
	{
		Play.FromTitle ("click btn\nwait 3.5");
		GameObject gate = GameObject.Find ("Button (1)");
		Assert.True (gate.GetComponent<Button> ().enabled);
		Assert.Same (GameObject.Find ("main").GetComponent<SelectionScene> ().arrayOfOpenGates [0], gate.GetComponent<Image> ().sprite);

		// At 0.9 s nothing may load yet; the 0.2 s step crosses the one-second gate delay.
		string output = Play.Then ("click Button (1)\nwait 0.9");
		Assert.DoesNotContain ("LoadingScene", output);
		output = Play.Then ("wait 0.2\nwait 1.1");
		Assert.Contains ("== scene 8 LoadingScene", output);
		Assert.Contains ("== scene 2 Reception", output);
	}

	[Fact]
	public void ALockedGateDoesNothing ()
	{
		Play.FromTitle ("click btn\nwait 3.5");
		GameObject gate = GameObject.Find ("Button (2)");
		// A locked gate has a disabled Button and no sprite, so the click is expected to be
		// ignored.
		Assert.False (gate.GetComponent<Button> ().enabled);
		Assert.Null (gate.GetComponent<Image> ().sprite);

		string output = Play.Then ("click Button (2)\nwait 2.5");
		Assert.DoesNotContain ("LoadingScene", output);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void DragFollowsThePointerHidesTheCursorAndFiresItsEvents ()
	{
		Play.FromTitle ("");
		GameObject box = GameObject.Find ("box");
		box.transform.position = new Vector3 (1, 1, 0);
		Drag drag = box.AddComponent<Drag> ();
		int down = 0, move = 0, up = 0;
		drag.ActionDownEvent += () => down++;
		drag.ActionMoveEvent += () => move++;
		drag.ActionUpEvent += () => up++;

		// Pressing hides the cursor and fires only the down event.
		Play.Then ("press box");
		Assert.False (Cursor.visible);
		Assert.Equal ((1, 0, 0), (down, move, up));

		// The box jumps to the pointer at (3, -2) and fires one move event.
		Play.Then ("drag 3 -2");
		Assert.Equal ((3f, -2f), (box.transform.position.x, box.transform.position.y));
		Assert.Equal ((1, 1, 0), (down, move, up));

		Play.Then ("release");
		Assert.True (Cursor.visible);
		Assert.Equal ((1, 1, 1), (down, move, up));
		Assert.Equal ((3f, -2f), (box.transform.position.x, box.transform.position.y));
	}
}
