using UnityEngine;

public class BgSoundScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The copy kept from an earlier visit plays on; this scene's own copy goes.
		if (FindObjectsOfType<BgSoundScript> ().Length > 1) {
			Destroy (gameObject);
			return;
		}
		// Survives scene loads so the background music plays on without a break.
		DontDestroyOnLoad (gameObject);

	}
	
	// Update is called once per frame
	void Update () {

	}
}
