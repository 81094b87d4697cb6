/*
 * Scene-selection handlers: each public method plays the audio on the object named "click", stores
 * a target number in the static LoadingScene.SceneNumber, then loads "LoadingScene", so the number
 * is set before that scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
public class selectionScript : MonoBehaviour {
	public Button s1,s2,s3,s4,s5,s6,s7; 
	// Use this for initialization
	void Start () {
		// Forces a 3:2 aspect ratio on the main camera.
		Camera.main.aspect = 1.5f ;
		// Resets the shared GameManager count whenever this scene starts.
		GameManager.Instance.count=0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// s11 selects scene 2, and each later handler adds one, so s66 selects 7.
	/// </summary>
	public void s11(){
			GameObject.Find("click").GetComponent<AudioSource>().Play();
		LoadingScene.SceneNumber = 2;
		Application.LoadLevel("LoadingScene");
	}
	public void s22(){
		LoadingScene.SceneNumber = 3;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LoadingScene");
	}
	public void s33(){
		LoadingScene.SceneNumber = 4;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LoadingScene");
	}
	public void s44(){
		LoadingScene.SceneNumber = 5;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LoadingScene");
	}
	public void s55(){
		LoadingScene.SceneNumber = 6;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LoadingScene");
	}
	public void s66(){
		LoadingScene.SceneNumber = 7;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("LoadingScene");
	}
}
