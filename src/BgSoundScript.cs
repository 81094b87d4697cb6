using UnityEngine;

public class BgSoundScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Survives scene loads so the background music plays on without a break.
		DontDestroyOnLoad (gameObject);

	}
	
	// Update is called once per frame
	void Update () {

	}
}
