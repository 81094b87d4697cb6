/*
 * Drives drag-and-drop for a cleaning and decorating scene. The same component sits on many
 * objects and branches on each object's name. A press records the grab offset and the press
 * position in GameManager.Instance.oldPosition; for tool objects it also tweens a paired item into
 * reach and turns the tool off. While dragging, the object follows the cursor and cleaning items
 * start their effects. Placement items that enter their target box are locked, and 0.2 seconds
 * later, via Invoke, they are tweened to a fixed spot while the next item in the chain p1, p2,
 * phoneUp, 121, 128, 129, 130, 131, flowers is enabled. A release restores the cursor, stops
 * effects and snaps unplaced items back.
 */
using System;
using UnityEngine;
/// <summary>
/// Unity's OnMouse callbacks need a collider. The enabled flag of this collider also serves as the
/// "still draggable" state checked in OnMouseDrag and OnMouseUp.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Reception_Drag : MonoBehaviour {

	/// <summary>
	/// Raised with no arguments at press, on every drag frame, and at release; each is invoked only
	/// when it has subscribers.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	/// <summary>
	/// Screen-space position of the object at press; only its z, the depth from the main camera, is
	/// reused in OnMouseDrag.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space difference between object and cursor at press. For example, object (1,2,0) and
	/// cursor point (0.5,2.2,0) give (0.5,-0.2,0), so the object keeps its grab point instead of
	/// jumping to the cursor.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// True from press until the object is dropped inside its target box; clearing it makes each
	/// placement branch run at most once per press.
	/// </summary>
	private bool isDrag;
	void OnMouseDown()
	{

		// Keeps the grab point under the cursor, at the object's depth from the camera.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// Shared through the GameManager singleton and read back in OnMouseUp to snap back, so
		// every press on any object with this component overwrites it.
		GameManager.Instance.oldPosition = gameObject.transform.position;
		// Hidden for the whole drag and shown again only in OnMouseUp.
		Cursor.visible = false;


		if (ActionDownEvent != null)
		{
			ActionDownEvent();
		}
		isDrag = true;


		// Each tool branch tweens its paired item to the same point (3.3,-1.59,0) and enables that
		// item's collider so it can be dragged next. It also disables the tool's own collider and
		// animator, so the tool cannot be pressed again.
		if (transform.name == "shower") {
			iTween.MoveTo(GameObject.Find("showerBottle"),iTween.Hash("position",new Vector3(3.3f,-1.59f,0.0f)));
			// GameObject.Find only returns active objects, so each paired item must be active when
			// the tool is pressed.
			GameObject.Find("showerBottle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("shower").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("shower").GetComponent<Animator> ().enabled = false;
		}

		if (transform.name == "webClear") {
			iTween.MoveTo(GameObject.Find("webs"),iTween.Hash("position",new Vector3(3.3f,-1.59f,0.0f)));
			GameObject.Find("webs").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("webClear").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("webClear").GetComponent<Animator> ().enabled = false;
		}

		if (transform.name == "paint") {
			iTween.MoveTo(GameObject.Find("wallHole"),iTween.Hash("position",new Vector3(3.3f,-1.59f,0.0f)));
			GameObject.Find("wallHole").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("paint").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("paint").GetComponent<Animator> ().enabled = false;
		}

		if (transform.name == "dustClear") {
			iTween.MoveTo(GameObject.Find("dust"),iTween.Hash("position",new Vector3(3.3f,-1.59f,0.0f)));
			GameObject.Find("dust").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("dustClear").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("dustClear").GetComponent<Animator> ().enabled = false;
		}

		if (transform.name == "foam") {
			iTween.MoveTo(GameObject.Find("spot"),iTween.Hash("position",new Vector3(3.3f,-1.59f,0.0f)));
			GameObject.Find("spot").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("foam").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("foam").GetComponent<Animator> ().enabled = false;
		}


	}



	void OnMouseDrag()
	{
		Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// At the object's own depth, the converted point keeps the object's z.
		Vector3 objPosition = Camera.main.ScreenToWorldPoint(mousePosition)+offset;
		// An item placed in this press, with its collider off, is left to its own tween.
		if (isDrag || GetComponent<BoxCollider> ().enabled)
			transform.position = objPosition;

		// Fires every drag frame, even when the position guard above skipped the move.
		if (ActionMoveEvent != null)
		{
			ActionMoveEvent();
		}

		// Effects are started only when not already playing, because this runs on every frame of
		// the drag; OnMouseUp stops them.
		if (transform.name == "showerBottle") {
			if (!GameObject.Find ("spray").GetComponent<ParticleSystem> ().isPlaying) {
				GameObject.Find ("spray").GetComponent<ParticleSystem> ().Play ();
			}
			if (!GameObject.Find ("showerS").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("showerS").GetComponent<AudioSource> ().Play ();
			}
		}
		// wallHole, webs, dust and spot share the single "rubing" audio source.
		if (transform.name == "wallHole") {

			if (!GameObject.Find ("rubing").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("rubing").GetComponent<AudioSource> ().Play ();
			}
		}
		if (transform.name == "webs") {

			if (!GameObject.Find ("rubing").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("rubing").GetComponent<AudioSource> ().Play ();
			}
		}
		if (transform.name == "dust") {

			if (!GameObject.Find ("rubing").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("rubing").GetComponent<AudioSource> ().Play ();
			}
		}
		if (transform.name == "spot") {

			if (!GameObject.Find ("rubing").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("rubing").GetComponent<AudioSource> ().Play ();
			}
		}






		// Target boxes use strict comparisons on the object's world position and are tested on
		// every drag frame, not only at release. For "clear" the box is x in (-0.89,0.91) and y in
		// (-2.28,-1.12).
		if (transform.name == "clear") {

			if (gameObject.transform.position.x > -0.89f) {
				if (gameObject.transform.position.x < 0.91f) {
					if (gameObject.transform.position.y > -2.28f) {
						if (gameObject.transform.position.y < -1.12f) {
							// Unlike the other placement branches, "clear" keeps its collider
							// enabled, so it can still be dragged and OnMouseUp still returns it
							// to its press position.
							if (isDrag) {
								isDrag = false;
								GameObject.Find ("clear1").GetComponent<SpriteRenderer> ().enabled = true;
								GameObject.Find ("clear").GetComponent<SpriteRenderer> ().enabled = false;


								iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-2.25f,-1.33f,0.0f)));

								// All four bolt sprites appear, but only bolt1 gets its collider
								// enabled here.
								GameObject.Find ("bolt1").GetComponent<SpriteRenderer> ().enabled = true;
								GameObject.Find ("bolt2").GetComponent<SpriteRenderer> ().enabled = true;
								GameObject.Find ("bolt3").GetComponent<SpriteRenderer> ().enabled = true;
								GameObject.Find ("bolt4").GetComponent<SpriteRenderer> ().enabled = true;
								GameObject.Find ("bolt1").GetComponent<BoxCollider> ().enabled = true;
							}
						}
					}
				}
			}
		}

		// p1 and p2 share the box x in (-4,-3), y in (-2.15,0). For example, (-3.5,-1.0) is
		// inside, while x of exactly -3.0 is not.
		if (transform.name == "p1") {

			if (gameObject.transform.position.x > -4.0f) {
				if (gameObject.transform.position.x < -3.0f) {
					if (gameObject.transform.position.y > -2.15f) {
						if (gameObject.transform.position.y < 0.0f) {
							if (isDrag) {
								isDrag = false;


								// Turning off the collider stops further presses and makes the
								// guards in OnMouseDrag and OnMouseUp leave the position to the
								// tween.
								GameObject.Find ("p1").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("p1").GetComponent<Animator> ().enabled = false;
								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud17").GetComponent<ParticleSystem> ().Play ();
								// The string must match a method name on this component; movingP1
								// runs 0.2 seconds later.
								Invoke("movingP1",0.2f);
							}
						}
					}
				}
			}
		}

		if (transform.name == "p2") {

			if (gameObject.transform.position.x > -4.0f) {
				if (gameObject.transform.position.x < -3.0f) {
					if (gameObject.transform.position.y > -2.15f) {
						if (gameObject.transform.position.y < 0.0f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("p2").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("p2").GetComponent<Animator> ().enabled = false;
								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud17").GetComponent<ParticleSystem> ().Play ();
								// movingP2 continues the chain by enabling phoneUp.
								Invoke("movingP2",0.2f);
							}
						}
					}
				}
			}
		}

		if (transform.name == "phoneUp") {

			if (gameObject.transform.position.x > -0.61f) {
				if (gameObject.transform.position.x < 1.04f) {
					if (gameObject.transform.position.y > -1.07f) {
						if (gameObject.transform.position.y < 0.6f) {
							if (isDrag) {
								isDrag = false;


								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud18").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("phoneUp").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("phoneUp").GetComponent<Animator> ().enabled = false;

								Invoke("movingPhone",0.2f);


							}
						}
					}
				}
			}
		}

		// 121 through 131 share one box, x in (1.45,2.86), y in (-1.32,1.4). The move methods
		// enable them one at a time, so they are placed in a fixed order.
		if (transform.name == "121") {

			if (gameObject.transform.position.x > 1.45f) {
				if (gameObject.transform.position.x < 2.86f) {
					if (gameObject.transform.position.y > -1.32f) {
						if (gameObject.transform.position.y < 1.4f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("121").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("121").GetComponent<Animator> ().enabled = false;

								Invoke("move121",0.2f);

							}
						}
					}
				}
			}
		}
		if (transform.name == "128") {

			if (gameObject.transform.position.x > 1.45f) {
				if (gameObject.transform.position.x < 2.86f) {
					if (gameObject.transform.position.y > -1.32f) {
						if (gameObject.transform.position.y < 1.4f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("128").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("128").GetComponent<Animator> ().enabled = false;

								Invoke("move128",0.2f);
							}
						}
					}
				}
			}
		}
		if (transform.name == "129") {

			if (gameObject.transform.position.x > 1.45f) {
				if (gameObject.transform.position.x < 2.86f) {
					if (gameObject.transform.position.y > -1.32f) {
						if (gameObject.transform.position.y < 1.4f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("129").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("129").GetComponent<Animator> ().enabled = false;

								Invoke("move129",0.2f);
							}
						}
					}
				}
			}
		}
		if (transform.name == "130") {

			if (gameObject.transform.position.x > 1.45f) {
				if (gameObject.transform.position.x < 2.86f) {
					if (gameObject.transform.position.y > -1.32f) {
						if (gameObject.transform.position.y < 1.4f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("130").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("130").GetComponent<Animator> ().enabled = false;

								Invoke("move130",0.2f);
							}
						}
					}
				}
			}
		}

		if (transform.name == "131") {

			if (gameObject.transform.position.x > 1.45f) {
				if (gameObject.transform.position.x < 2.86f) {
					if (gameObject.transform.position.y > -1.32f) {
						if (gameObject.transform.position.y < 1.4f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("131").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("131").GetComponent<Animator> ().enabled = false;

								Invoke("move131",0.2f);
							}
						}
					}
				}
			}
		}

		if (transform.name == "flowers") {


			if (gameObject.transform.position.x > -2.19f) {
				if (gameObject.transform.position.x < -0.81f) {
					if (gameObject.transform.position.y > -0.9f) {
						if (gameObject.transform.position.y < 0.7f) {
							if (isDrag) {
								isDrag = false;

								GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
								GameObject.Find ("Gud18").GetComponent<ParticleSystem> ().Play ();
								GameObject.Find ("flowers").GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("flowers").GetComponent<Animator> ().enabled = false;


								// flowers is the only placed item whose rotation is also tweened,
								// back to zero.
								iTween.RotateTo(GameObject.Find("flowers"),iTween.Hash("rotation",new Vector3(0.0f,0.0f,0.0f)));


								// Last link of the chain; moveFlowers reveals the scene's button.
								Invoke("moveFlowers",0.2f);
							}
						}
					}
				}
			}
		}


	}

	void OnMouseUp()
	{

		Cursor.visible = true;
		if (ActionUpEvent != null)
		{
			ActionUpEvent();
		}
		// A release snaps back to the press position, unless the item was placed in this press;
		// a placed item ends up in place through its Invoke tween.
		if (isDrag || GetComponent<BoxCollider> ().enabled)
			gameObject.transform.position = GameManager.Instance.oldPosition;




		// Stops the effects started for the same item in OnMouseDrag.
		if (transform.name == "showerBottle") {
			GameObject.Find ("spray").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("showerS").GetComponent<AudioSource> ().Stop ();
		}

		if (transform.name == "wallHole") {


			GameObject.Find ("rubing").GetComponent<AudioSource> ().Stop ();
		}
		if (transform.name == "webs") {


			GameObject.Find ("rubing").GetComponent<AudioSource> ().Stop ();
		}
		if (transform.name == "dust") {


			GameObject.Find ("rubing").GetComponent<AudioSource> ().Stop ();
		}
		if (transform.name == "spot") {


			GameObject.Find ("rubing").GetComponent<AudioSource> ().Stop ();
		}


	}


	/// <summary>
	/// Each move method runs once via Invoke. It tweens the just-placed item to its final spot and
	/// enables the collider and animator of the next item, giving the order p1, p2, phoneUp, 121,
	/// 128, 129, 130, 131, flowers.
	/// </summary>
	public void movingP1()
	{
		iTween.MoveTo(GameObject.Find("p1"),iTween.Hash("position",new Vector3(-4.37f,-0.96f,0.0f)));
		GameObject.Find ("p2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("p2").GetComponent<Animator> ().enabled = true;


	}

	public void movingP2()
	{
		iTween.MoveTo(GameObject.Find("p2"),iTween.Hash("position",new Vector3(-3.64f,-0.98f,0.0f)));
		GameObject.Find ("phoneUp").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("phoneUp").GetComponent<Animator> ().enabled = true;
		// Swaps which hand sprite is shown; hand22 is hidden again in movingPhone and hand23 in
		// move131.
		GameObject.Find ("hand21").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand22").GetComponent<SpriteRenderer> ().enabled = true;

	}

	public void movingPhone()
	{
		
		iTween.MoveTo(GameObject.Find("phoneUp"),iTween.Hash("position",new Vector3(0.02f,-0.26f,0.0f)));
		GameObject.Find ("hand22").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand23").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("121").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("121").GetComponent<Animator> ().enabled = true;

	}

	public void move121()
	{
		iTween.MoveTo(GameObject.Find("121"),iTween.Hash("position",new Vector3(1.73f,0.48f,0.0f)));

		GameObject.Find ("128").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("128").GetComponent<Animator> ().enabled = true;


	}

	public void move128()
	{
		iTween.MoveTo(GameObject.Find("128"),iTween.Hash("position",new Vector3(2.51f,-0.05f,0.0f)));

		GameObject.Find ("129").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("129").GetComponent<Animator> ().enabled = true;


	}

	public void move129()
	{
		iTween.MoveTo(GameObject.Find("129"),iTween.Hash("position",new Vector3(1.71f,-0.59f,0.0f)));

		GameObject.Find ("130").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("130").GetComponent<Animator> ().enabled = true;
	}

	public void move130()
	{
		iTween.MoveTo(GameObject.Find("130"),iTween.Hash("position",new Vector3(2.53f,-0.56f,0.0f)));


		GameObject.Find ("131").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("131").GetComponent<Animator> ().enabled = true;
	}

	public void move131()
	{
		iTween.MoveTo(GameObject.Find("131"),iTween.Hash("position",new Vector3(1.71f,-1.07f,0.0f)));


		GameObject.Find ("flowers").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("flowers").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("hand24").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand23").GetComponent<SpriteRenderer> ().enabled = false;

	}

	public void moveFlowers()
	{

		iTween.MoveTo(GameObject.Find("flowers"),iTween.Hash("position",new Vector3(-1.61f,-0.01f,0.0f)));



		// Shows the button that Reception_Main hid in Start. This needs an active object named
		// "main" carrying Reception_Main with btn1 assigned.
		GameObject.Find ("main").GetComponent<Reception_Main> ().btn1.gameObject.SetActive (true);


		GameObject.Find ("hand24").GetComponent<SpriteRenderer> ().enabled = false;
		// Both hand sprites are turned off here, so none stays visible after the final placement.
		GameObject.Find ("hand23").GetComponent<SpriteRenderer> ().enabled = false;

	}
}
