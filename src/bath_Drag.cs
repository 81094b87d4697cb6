/*
 * Makes a scene object draggable with the mouse and runs a fixed bathroom cleanup sequence that
 * branches on the object's name. OnMouseDown records the grab offset and start position, raises an
 * optional event, and for named tools either swaps in a helper object or performs a step.
 * OnMouseDrag follows the cursor, keeps looped effects going and checks a drop zone for placeable
 * items, while OnMouseUp stops effects and sends unplaced items back. Each drop disables the item
 * and schedules a public step method through Invoke, which enables the next item, so mirror,
 * shampoo, toothPaste, tubeSeprate and btnOn unlock in that order. The isDrag flag carries the
 * state of the current press across all three handlers.
 */
using UnityEngine;


/// <summary>
/// Unity only sends OnMouseDown, OnMouseDrag and OnMouseUp to objects with a collider, so the
/// BoxCollider is required for any of this to run.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class bath_Drag: MonoBehaviour {


	
	/// <summary>
	/// True from a press until the item is dropped inside the target area. While it is false,
	/// dragging no longer moves the item and releasing it does not send it back.
	/// </summary>
	bool isDrag;
	

	/// <summary>
	/// Optional listeners, each raised only when subscribed: Down fires before the name-specific
	/// work, Move on every drag frame after the position update, and Up before the effects are
	/// stopped.
	/// </summary>
	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;
	
	Vector3 screenPoint;
	Vector3 offset;
	

	void OnMouseDown () {
		// Keeps the gap between the object and the cursor so it does not jump to the pointer.
		// screenPoint holds the object's depth from the camera.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// The start position goes into a single shared GameManager slot that each press
		// overwrites, so OnMouseUp always restores the start of the most recently pressed object.
		GameManager.Instance.oldPosition = gameObject.transform.position;
		// The cursor stays hidden for the whole press and is shown again in OnMouseUp.
		Cursor.visible = false;
		if (ActionDownEvent != null) {
			ActionDownEvent();
		}
		isDrag = true;
		// Each tool block follows the same pattern: it tweens its helper object to (3.3, -1.59,
		// 0), enables the helper's collider so the helper can be dragged, and disables the tool's
		// own collider and animator so the tool cannot be pressed a second time.
		if (transform.name == "shower") {
			iTween.MoveTo(GameObject.Find("showerBottle"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("showerBottle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("shower").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("shower").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "webClear") {
			iTween.MoveTo(GameObject.Find("webs"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("webs").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("webClear").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("webClear").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "paint") {
			iTween.MoveTo(GameObject.Find("wallHole"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("wallHole").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("paint").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("paint").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "dustClear") {
			iTween.MoveTo(GameObject.Find("dust"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("dust").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("dustClear").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("dustClear").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "foam") {
			iTween.MoveTo(GameObject.Find("spot"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("spot").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("foam").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("foam").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "waterTool") {
			iTween.MoveTo(GameObject.Find("waterT"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("waterT").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("waterTool").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("waterTool").GetComponent<Animator>().enabled = false;
		}
		if (transform.name == "mudTool") {
			iTween.MoveTo(GameObject.Find("mudT"),iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("mudT").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("mudTool").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("mudTool").GetComponent<Animator>().enabled = false;
		}
		// This is the final step. It reveals btnNext2 on the bath_Main found on "main", which that
		// component hid in Start, and it disables btnOn's collider so the step runs only once.
		if (transform.name == "btnOn") {
			GameObject.Find("10").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("tubeSeprate").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud23").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("handThings").GetComponent <SpriteRenderer>().enabled = false;
			GameObject.Find ("btnOn").GetComponent <BoxCollider>().enabled = false;
			GameObject.Find ("main").GetComponent<bath_Main> ().btnNext2.gameObject.SetActive (true);
			GameObject.Find("Gud24").GetComponent<ParticleSystem>().Play();

		}
		Debug.Log ("Here1");
		// This is the first step of the sequence. It stops the water effect and its sound,
		// disables its own collider, and schedules waterOff, which unlocks the mirror.
		if (transform.name == "collideBath") {
			Debug.Log ("Here2");
			GameObject.Find ("handBath").GetComponent <SpriteRenderer>().enabled = false;
			GameObject.Find ("waterLayer").GetComponent <ParticleSystem>().Stop ();
			GameObject.Find ("collideBath").GetComponent <BoxCollider>().enabled = false;
			GameObject.Find ("waterSound2").GetComponent <AudioSource>().Stop ();
			// Invoke looks up the method by its string name at runtime, so renaming waterOff
			// without updating this string stops the sequence here.
			Invoke ("waterOff",1f);

		}
	}








	
	
	void OnMouseDrag () {
		// The z value taken from screenPoint keeps the object at its original camera depth. Adding
		// the offset keeps the grab point fixed; for example, an object grabbed 0.2 units left of
		// its centre stays 0.2 units left of the cursor.
		var mousePoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		var cursorPosition = Camera.main.ScreenToWorldPoint (mousePoint) + offset;
		// A placed item is left to its own tween.
		if(isDrag)
			transform.position = cursorPosition;
		if (ActionMoveEvent != null) {
			ActionMoveEvent();
		}
		// The isPlaying checks start each effect once rather than restarting it on every drag
		// frame. OnMouseUp stops these same effects.
		if (transform.name == "showerBottle") {
			if(GameObject.Find("spray").GetComponent<ParticleSystem>().isPlaying == false){
				GameObject.Find("spray").GetComponent<ParticleSystem>().Play();
			}
			if(GameObject.Find("showerS").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find("showerS").GetComponent<AudioSource>().Play();
			}
		}
		if (transform.name == "wallHole") {
			if(GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}

		if (transform.name == "webs") {
			if(GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}
		if (transform.name == "dust") {
			if(GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}
		if (transform.name == "spot") {
			if(GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}

		// The drop zone is x strictly between 0.46 and 2.15 and y strictly between 0.51 and 2.09.
		// For example, a mirror at (1.0, 1.2) drops here, while one at (2.2, 1.2) fails the x <
		// 2.15 test and keeps following the cursor. Clearing isDrag makes the drop happen once,
		// and later frames neither move the item nor trigger the drop again.
		if(transform.name == "mirror"){
			if(gameObject.transform.position.x >0.46f){
				if(gameObject.transform.position.x <2.15f){
					if(gameObject.transform.position.y >0.51f){
						if(gameObject.transform.position.y <2.09f){
							if(isDrag){
								{
							isDrag = false;
							GameObject.Find("click1").GetComponent<AudioSource>().Play();
							GameObject.Find("Gud22").GetComponent<ParticleSystem>().Play();
							GameObject.Find("mirror").GetComponent<BoxCollider>().enabled = false;
							GameObject.Find("mirror").GetComponent<Animator>().enabled = false;
							// After 0.2 seconds, movingMirror tweens the mirror to its slot and
							// unlocks the shampoo.
							Invoke ("movingMirror",0.2f);
								}
							}
						}

					}
				}
			}
		}
		// This uses the same drop zone as the mirror; the scheduled movingShampoo unlocks the
		// toothPaste.
		if(transform.name == "shampoo"){
			if(gameObject.transform.position.x >0.46f){
				if(gameObject.transform.position.x <2.15f){
					if(gameObject.transform.position.y >0.51f){
						if(gameObject.transform.position.y <2.09f){
							if(isDrag){
								{
									isDrag = false;
									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud22").GetComponent<ParticleSystem>().Play();
									GameObject.Find("shampoo").GetComponent<BoxCollider>().enabled = false;
									GameObject.Find("shampoo").GetComponent<Animator>().enabled = false;
									Invoke ("movingShampoo",0.2f);
								}
							}
						}
						
					}
				}
			}
		}
		// This uses the same drop zone; the scheduled toothPaste1 brings out the tube and unlocks
		// it.
		if(transform.name == "toothPaste"){
			if(gameObject.transform.position.x >0.46f){
				if(gameObject.transform.position.x <2.15f){
					if(gameObject.transform.position.y >0.51f){
						if(gameObject.transform.position.y <2.09f){
							if(isDrag){
								{
									isDrag = false;
									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud22").GetComponent<ParticleSystem>().Play();
									GameObject.Find("toothPaste").GetComponent<BoxCollider>().enabled = false;
									GameObject.Find("toothPaste").GetComponent<Animator>().enabled = false;
									Invoke ("toothPaste1",0.2f);
								}
							}
						}
						
					}
				}
			}
		}

		// Unlike the other drops, this one plays no sound or particles. Instead it scales the tube
		// to (1, 1, 1) before tubeSeprate1 unlocks btnOn.
		if(transform.name == "tubeSeprate"){
			if(gameObject.transform.position.x >0.46f){
				if(gameObject.transform.position.x <2.15f){
					if(gameObject.transform.position.y >0.51f){
						if(gameObject.transform.position.y <2.09f){
							if(isDrag){
								{
									isDrag = false;
									iTween.ScaleTo(GameObject.Find("tubeSeprate"), iTween.Hash("scale", new Vector3(1f,1f,1f)));
									GameObject.Find("tubeSeprate").GetComponent<BoxCollider>().enabled = false;
									GameObject.Find("tubeSeprate").GetComponent<Animator>().enabled = false;
									Invoke ("tubeSeprate1",0.2f);
								}
							}
						}
						
					}
				}
			}
		}



	}
	
	/// <summary>
	/// Stops effects started during the drag and returns the object to where it was picked up.
	/// Items dropped in this press stay to be moved by their own iTween call.
	/// </summary>
	void OnMouseUp () {
		Cursor.visible = true;
		if (ActionUpEvent != null) {
			ActionUpEvent();
		}
		if (transform.name == "showerBottle") {
			GameObject.Find("spray").GetComponent<ParticleSystem>().Stop ();
			GameObject.Find("showerS").GetComponent<AudioSource>().Stop ();
		}
		if (transform.name == "wallHole") {
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}
		if (transform.name == "webs") {
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}
		if (transform.name == "dust") {
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}
		if (transform.name == "spot") {
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}


		// Anything not placed in this press goes back to its start.
		if(isDrag)
			gameObject.transform.position = GameManager.Instance.oldPosition;




	}

	/// <summary>
	/// Called through Invoke from OnMouseDrag. It tweens the mirror to (1.5, 1.58) and enables the
	/// shampoo's collider and animator, making the shampoo the next draggable item.
	/// </summary>
	public void movingMirror(){
		iTween.MoveTo(GameObject.Find("mirror"),iTween.Hash("position", new Vector3(1.5f, 1.58f, 0)));
		GameObject.Find("shampoo").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("shampoo").GetComponent<Animator>().enabled = true;
	}

	public void movingShampoo(){
		iTween.MoveTo(GameObject.Find("shampoo"),iTween.Hash("position", new Vector3(0.35f, 1.48f, 0)));
		GameObject.Find("toothPaste").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("toothPaste").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Besides placing the toothPaste, this moves the tube to (1.68, -2.33) and moves handThings
	/// while rotating it to 180 degrees on z. It then enables the tube for dragging.
	/// </summary>
	public void toothPaste1(){
		iTween.MoveTo(GameObject.Find("toothPaste"),iTween.Hash("position", new Vector3(0.35f, 1.48f, 0)));
		iTween.MoveTo(GameObject.Find("tubeSeprate"),iTween.Hash("position", new Vector3(1.68f,  -2.33f, 0)));
		iTween.MoveTo(GameObject.Find("handThings"),iTween.Hash("position", new Vector3(0.58f,  1.8f, 0)));
		iTween.RotateTo(GameObject.Find("handThings"), iTween.Hash("rotation", new Vector3 (0,0,180)));
		GameObject.Find("tubeSeprate").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("tubeSeprate").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Moves the tube up and turns handThings to 90 degrees on z. Only btnOn's collider is enabled;
	/// btnOn has no animator toggled here.
	/// </summary>
	public void tubeSeprate1(){
		iTween.MoveTo(GameObject.Find("tubeSeprate"),iTween.Hash("position", new Vector3(1.48f, 2.44f, 0)));
		iTween.MoveTo(GameObject.Find("handThings"),iTween.Hash("position", new Vector3(2.7f,  1.63f, 0)));
		iTween.RotateTo(GameObject.Find("handThings"), iTween.Hash("rotation", new Vector3 (0,0,90)));
		GameObject.Find("btnOn").GetComponent<BoxCollider>().enabled = true;



	}

	/// <summary>
	/// Runs one second after collideBath is pressed. It hides the water sprite, makes the mirror
	/// the first draggable item and shows handThings, which the btnOn step hides again at the end.
	/// </summary>
	public void waterOff(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud21").GetComponent<ParticleSystem>().Play();
		GameObject. Find ("water").GetComponent <SpriteRenderer>().enabled = false;
		GameObject.Find("mirror").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("mirror").GetComponent<Animator>().enabled = true;
		GameObject.Find ("handThings").GetComponent <SpriteRenderer>().enabled = true;
	}
}
