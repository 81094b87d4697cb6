/*
 * Runs the title screen. On start it resets the shared count, sets the camera shape, plays the
 * background music, shows a top banner and starts two endless animation coroutines. Each frame it
 * requests looping movement tweens for the decorative creatures. The play button plays a click and
 * a particle effect, then moves to the loading scene two seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


public class main_Main : MonoBehaviour {

	public GameObject close_eyes;

	public UnityEngine.UI.Button btn;
	public UnityEngine.UI.Button rateUs;
	public UnityEngine.UI.Button more;

	// Use this for initialization
	void Start () {

		GameManager.Instance.count = 0;

		StartCoroutine (eyes_anim ());

		// Forces a 1.5 (3:2) width-to-height ratio, whatever the screen's own shape.
		Camera.main.aspect = 1.5f;

		GameObject.Find ("bgSound").GetComponent<AudioSource> ().Play ();

		StartCoroutine (hand ());

		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Top);

	}

	/// <summary>
	/// Keeps the sprite shown for 2 s and hides it for 0.5 s, then restarts itself by name, so the
	/// blink cycle repeats every 2.5 s without end.
	/// </summary>
	IEnumerator eyes_anim()
	{
		yield return new WaitForSeconds (2.0f);
		close_eyes.GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (0.5f);
		close_eyes.GetComponent<SpriteRenderer>().enabled = true;
		StartCoroutine ("eyes_anim");
	}

	IEnumerator hand()
	{

		yield return new WaitForSeconds (0.5f);
		// iTween's speed is in degrees per second, so turning to -40 at 25 takes 1.6 s and fits
		// inside the following 2 s wait.
		iTween.RotateTo (GameObject.Find ("moveHand"), iTween.Hash ("z", -40f, "speed", 25f));
		yield return new WaitForSeconds (2.0f);
		iTween.RotateTo (GameObject.Find ("moveHand"), iTween.Hash ("z", 0f, "speed", 25f));
		StartCoroutine ("hand");
	}

	
	// Update is called once per frame
	void Update () {

		iTween.RotateTo(GameObject.Find("name"),iTween.Hash("z", -10f, "speed", 50f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

		// Each creature slides linearly to a fixed world point, taking 6 s (8 s for cokroch), and
		// the loop type sends it back to its start to repeat.
		iTween.MoveTo(GameObject.Find("rat"),iTween.Hash("position", new Vector3(-5.5f,-2.01f,0), "time", 6f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider"),iTween.Hash("position", new Vector3(0.26f,3.65f,0), "time", 6f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("lizard"),iTween.Hash("position", new Vector3(-1.27f,-0.75f,0), "time", 6f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("cokroch"),iTween.Hash("position", new Vector3(2.34f,-2.84f,0), "time", 8f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));

	}



	public void next(){
		
		// Keeps the background sound object through the scene change so the music keeps playing.
		DontDestroyOnLoad( GameObject.Find("bgSound"));

		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		// The 2 s delay lets the click and the particle burst play before the scene switches.
		Invoke("nextScene11",2f);
	}



	public void rateUs1()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.hotel.room.cleaning.games");
	}

	public void moreFun()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio ");
	}


	public void nextScene11(){
		// A static field keeps its value across the scene load, so the loading scene can read the
		// value set here.
		LoadingScene.SceneNumber=1;
		Application.LoadLevel("LoadingScene");
	}


}
