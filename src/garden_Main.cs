/*
 * Resets the shared GameManager counters when the garden scene starts and hides btnbtn. nextnext
 * plays a click, shows an ad, then loads LoadingScene with SceneNumber set to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class garden_Main : MonoBehaviour {
	
	public Button btnbtn;
	void Start () {
		Camera.main.aspect = 3f / 2f;
		btnbtn.gameObject.SetActive (false);
		GameManager.Instance.countStone = 0;
		GameManager.Instance.apple = 0;
		GameManager.Instance.dog = 0;
		GameManager.Instance.hammerPlacement = 0;
		GameManager.Instance.countBolt = 0;

	}
	
	 void Update () {
	
	}
	public void nextnext(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		LoadingScene.SceneNumber = 0;
		DorbeVan.ShowUnityAd();
		Application.LoadLevel("LoadingScene");
	}
}
