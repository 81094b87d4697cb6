/*
 * Sets up the dress-up screen, slides category grids in and out, and leaves for the loading scene.
 * Start resets the shared count that DressUp_Drag increments, hides Next, and starts an endless
 * blink loop.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using  UnityEngine.UI;
public class Dress_Up : MonoBehaviour {

	/// <summary>
	/// DressUp_Drag enables and disables these buttons as count passes its thresholds.
	/// </summary>
	public Button dressBtn;
	public Button bandBtn;
	public Button shoesBtn;

	public GameObject close_eyes;

	public Button btnNext;



	/// <summary>
	/// Resets count to 0 so that the drag thresholds of 2, 4 and 8 begin fresh in this scene.
	/// </summary>
	void Start () {
		GameManager.Instance.count = 0;

		// Forces the camera's width-to-height ratio to 3:2 whatever the window shape.
		Camera.main.aspect = 1.5f;

		StartCoroutine (eyes_anim ());

		btnNext.gameObject.SetActive (false);

		GameObject.Find ("textDressUp").GetComponent<AudioSource> ().Play ();
	}
		
	/// <summary>
	/// Waits 2 s, hides the closed-eyes sprite for 0.5 s, then shows it again, giving a 2.5 s
	/// cycle. It restarts itself by name after each cycle.
	/// </summary>
	IEnumerator eyes_anim(){
		yield return new WaitForSeconds (2f);
		close_eyes.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.5f);
		close_eyes.GetComponent<SpriteRenderer> ().enabled = true;
		StartCoroutine ("eyes_anim");
	}

	// Update is called once per frame
	void Update () {

	}


	/// <summary>
	/// Moves gridDress to x 4.22 and the other two grids to x 6 or 6.22, all at y 0.27.
	/// </summary>
	public void dressBtn11(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo (GameObject.Find ("gridDress"), iTween.Hash ( "position", new Vector3 (4.22f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridBand"), iTween.Hash ( "position", new Vector3 (6f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridShoes"), iTween.Hash ( "position", new Vector3 (6.22f, 0.27f, 0f)));
	}

	public void bandBtn1(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud4").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo (GameObject.Find ("gridBand"), iTween.Hash ( "position", new Vector3 (4.22f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridDress"), iTween.Hash ( "position", new Vector3 (6f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridShoes"), iTween.Hash ( "position", new Vector3 (6.22f, 0.27f, 0f)));
	}

	public void shoesBtn1(){
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud5").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo (GameObject.Find ("gridShoes"), iTween.Hash ( "position", new Vector3 (4.22f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridDress"), iTween.Hash ( "position", new Vector3 (6f, 0.27f, 0f)));
		iTween.MoveTo (GameObject.Find ("gridBand"), iTween.Hash ( "position", new Vector3 (6f, 0.27f, 0f)));
	}

	/// <summary>
	/// Sets scene number 1 for LoadingScene, calls ShowInterstitial, then loads the scene named
	/// "LoadingScene".
	/// </summary>
	public void next1(){
		LoadingScene.SceneNumber = 1;
        DorbeVan.ShowInterstitial();
        Application.LoadLevel ("LoadingScene");
	}
}
