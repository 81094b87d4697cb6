using UnityEngine;
using System.Collections;

/// <summary>
/// Loading screen: every Play and Next handler sets SceneNumber and then loads this scene, which
/// opens the scene with that build index after a short wait.
/// </summary>
public class LoadingScene : MonoBehaviour {

	public static int SceneNumber;

	// Use this for initialization
	void Start () {
		StartCoroutine (load ());
	}

	IEnumerator load()
	{
		yield return new WaitForSeconds (1.0f);
		Application.LoadLevel (SceneNumber);
	}
}
