using UnityEngine;

public class garden_collider : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// When the rat collider enters, the rat can no longer be dragged and is drawn at sorting order
	/// 1.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if(col.gameObject.name == "ratCollider"){
			Debug.Log ("1");
			GameObject.Find ("rat").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("ratCollider").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("rat").GetComponent<SpriteRenderer>().sortingOrder = 1;
		}
	}
}
