/*
 * Prepares the scene at start and offers the call that leaves it. Start fixes the camera aspect,
 * starts two ambient sounds and hides btn1 until Reception_Drag.moveFlowers shows it at the end of
 * the placement chain. It also resets two GameManager counters and starts looping tweens for
 * creatures and hand sprites. nextScene plays a click, stores the target scene number and loads
 * the loading scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Reception_Main : MonoBehaviour
{

	/// <summary>
	/// A public serialized field that must be assigned; Start here and Reception_Drag.moveFlowers
	/// both dereference it.
	/// </summary>
	public Button btn1;

	// Use this for initialization
	void Start () {

		// Forces a 3:2 aspect (width 1.5 times height) on the main camera, whatever the screen
		// shape.
		Camera.main.aspect = 1.5f;

		GameObject.Find ("ratSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("cokrochS").GetComponent<AudioSource>().Play ();
		btn1.gameObject.SetActive (false);
		GameManager.Instance.countBolt = 0;
		GameManager.Instance.hammerPlacement = 0;

		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0.0f)));

		// With LoopType.loop, iTween restarts each 6-second linear move from the object's start
		// position, so each creature repeats the same path.
		iTween.MoveTo(GameObject.Find("spider1"),iTween.Hash("position",new Vector3(-2.52f,1.49f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider2"),iTween.Hash("position",new Vector3(-0.27f,2.69f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider3"),iTween.Hash("position",new Vector3(0.96f,2.72f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider4"),iTween.Hash("position",new Vector3(3.78f,2.69f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("rat1"),iTween.Hash("position",new Vector3(3.71f,-2.13f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("lizard1"),iTween.Hash("position",new Vector3(-0.19f,-1.11f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));

		// The hand sprites use the same looping 6-second linear moves as the creatures.
		iTween.MoveTo(GameObject.Find("hand1"),iTween.Hash("position",new Vector3(-3.34f,1.49f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand2"),iTween.Hash("position",new Vector3(-1.27f,2.69f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand3"),iTween.Hash("position",new Vector3(0.25f,2.72f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand4"),iTween.Hash("position",new Vector3(3.0f,2.69f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand5"),iTween.Hash("position",new Vector3(3.54f,-1.16f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand7"),iTween.Hash("position",new Vector3(-0.69f,-0.48f,0.0f),"time",6.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));


	}
	
	// Update is called once per frame
	void Update () {
	}



	public void nextScene()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		// Static field, set before the load call, so its value survives into the loaded scene.
		LoadingScene.SceneNumber = 1;
		DorbeVan.ShowInterstitial();
		// Loads by scene name, so "LoadingScene" must be included in the build.
		Application.LoadLevel("LoadingScene");
	}

}
