/*
 * Checks the title screen through Play. On start it logs scene 0, shows the banner ad and plays
 * the background music, and its buttons open store pages. The play button reaches the loading
 * scene only after about two seconds, and the loading scene opens the stored target about a second
 * later.
 */
using UnityEngine;
using Xunit;

public class TitleTests
{
	[Fact]
	public void TitleStartsMusicAndBannerAndPlayGoesThroughLoadingToSelect ()
	{
		string output = Play.FromTitle ("show bgSound");
		Assert.Contains ("== scene 0 title", output);
		Assert.Contains ("DorbeVan: banner ad shown at Top", output);
		Assert.True (GameObject.Find ("bgSound").GetComponent<AudioSource> ().isPlaying);

		// Nothing loads by 1.9 s; by 2.1 s the loading scene shows with SceneNumber 1, and select
		// follows.
		output = Play.Then ("click btn\nwait 1.9");
		Assert.DoesNotContain ("LoadingScene", output);
		output = Play.Then ("wait 0.2");
		Assert.Contains ("== scene 8 LoadingScene", output);
		Assert.Equal (1, LoadingScene.SceneNumber);
		output = Play.Then ("wait 1.1");
		Assert.Contains ("== scene 1 select", output);
	}

	[Fact]
	public void RateUsAndMoreOpenTheStoreAddresses ()
	{
		string output = Play.FromTitle ("click rateUs\nclick more");
		Assert.Contains ("OpenURL https://play.google.com/store/apps/details?id=com.example.hotel.room.cleaning.games", output);
		Assert.Contains ("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", output);
	}

	[Fact]
	public void LoadingSceneOpensTheSceneOfSceneNumber ()
	{
		Play.FromTitle ("");
		// Loading by name opens whatever index SceneNumber holds: 4 gives Bathroom, which is not
		// yet present after 0.1 s.
		LoadingScene.SceneNumber = 4;
		Application.LoadLevel ("LoadingScene");
		string output = Play.Then ("wait 0.1");
		Assert.Contains ("== scene 8 LoadingScene", output);
		Assert.DoesNotContain ("Bathroom", output);
		output = Play.Then ("wait 1");
		Assert.Contains ("== scene 4 Bathroom", output);
		Assert.NotNull (GameObject.Find ("main").GetComponent<bath_Main> ());
	}

	[Fact]
	public void MusicPlaysOnAfterLeavingTheTitle ()
	{
		// After 3.5 s select is loaded, and bgSound is still there and still playing.
		Play.FromTitle ("click btn\nwait 3.5");
		Assert.Equal (1, Application.loadedLevel);
		GameObject bgSound = GameObject.Find ("bgSound");
		Assert.NotNull (bgSound.GetComponent<BgSoundScript> ());
		Assert.True (bgSound.GetComponent<AudioSource> ().isPlaying);
	}
}
