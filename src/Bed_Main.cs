/*
 * Sets up the scene on start: it fixes the camera shape, hides a button, starts a sound and sets
 * several objects moving on repeating paths. nextnext leaves the scene through a loading scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bed_Main : MonoBehaviour {
	/// <summary>
	/// Start hides this button, and nothing in this class shows it again.
	/// </summary>
	public Button btnBed;
	// Use this for initialization
	void Start () {
		// A 1.5 aspect gives a 3:2 view, so the width is one and a half times the height.
		Camera.main.aspect = 1.5f;
		btnBed.gameObject.SetActive (false);
		GameObject.Find ("cokrochS").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (4.4f, -0.94f, 0.0f)));
		// Each looping tween moves its object from where it starts to the given point at constant
		// speed over six seconds, then restarts.
		iTween.MoveTo (GameObject.Find ("spider1"), iTween.Hash ("position", new Vector3 (-0.31f, 2.87f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("spider2"), iTween.Hash ("position", new Vector3 (2.61f, 2.50f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("lizard1"), iTween.Hash ("position", new Vector3 (2.29f, 1.75f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("hand1"), iTween.Hash ("position", new Vector3 (-1.14f, 2.84f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("hand2"), iTween.Hash ("position", new Vector3 (1.85f, 2.50f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("hand3"), iTween.Hash ("position", new Vector3 (1.14f, 1.75f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
	}

	// Update is called once per frame
	void Update () {
	}

	public void nextnext()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		// SceneNumber is static, so the value stays available after this scene unloads.
		LoadingScene.SceneNumber = 1;
		Application.LoadLevel ("LoadingScene");
	}
}
