/*
 * Prepares the bath scene when it loads and later moves the game to the loading scene. Start fixes
 * the camera at a 3:2 ratio, hides the next button, starts the water effects and sets the pest and
 * hand sprites moving along looping tweens. The button is revealed by the btnOn press handled in
 * bath_Drag. nextButton plays a click and loads the scene named LoadingScene with SceneNumber set
 * to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class bath_Main : MonoBehaviour {

	public Button btnNext2;
	
	void Start () {
		// Forces a width-to-height ratio of 1.5 whatever the screen's shape, so positions stay the
		// same on every device.
		Camera.main.aspect = 3f / 2f;
		btnNext2.gameObject.SetActive (false);
		GameObject.Find("pipeParticle").GetComponent<ParticleSystem>().Play();
		// waterLayer keeps playing until the collideBath press in bath_Drag stops it.
		GameObject.Find("waterLayer").GetComponent<ParticleSystem>().Play();

		iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position", new Vector3(-0.58f,  1.17f, 0)));
		// Each tween takes 6 seconds at linear speed. With the loop type set to loop, the object
		// jumps back to its start and repeats for as long as the scene runs.
		iTween.MoveTo(GameObject.Find("spider1"),iTween.Hash("position", new Vector3(1.84f,  -2.29f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider2"),iTween.Hash("position", new Vector3(-0.27f, 2.69f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider3"),iTween.Hash("position", new Vector3(0.96f, 2.72f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spider4"),iTween.Hash("position", new Vector3(3.78f, 2.69f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("lizard1"),iTween.Hash("position", new Vector3(-0.19f,  -1.11f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand1"),iTween.Hash("position", new Vector3(1.84f,  -1.55f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand2"),iTween.Hash("position", new Vector3(-1.27f, 2.69f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand3"),iTween.Hash("position", new Vector3(0.25f, 2.72f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand4"),iTween.Hash("position", new Vector3(3f, 2.69f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("hand7"),iTween.Hash("position", new Vector3(-0.69f,  -0.48f, 0), "time", 6f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));






	}
	
	 void Update () {




	
	}

	public void nextButton(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// SceneNumber is a static field, so its value survives the scene change.
		LoadingScene.SceneNumber = 1;
		Application.LoadLevel("LoadingScene");
	}

}
