/*
 * Lets the player drag an outfit item, and on each press switches which worn sprite shows and
 * unlocks the dress, band and shoes choices in turn. On press it records the item's depth and its
 * offset from the pointer, saves the start position in the shared GameManager singleton, hides the
 * cursor and raises ActionDownEvent. It then branches on the object's name: it shows the matching
 * worn sprite, hides the others in that group and the "wear" placeholder, plays feedback, and
 * increments the shared count. While dragging, the item follows the pointer at the press depth. On
 * release it snaps back to the saved position.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so this
/// attribute makes the handlers below work.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DressUp_Drag : MonoBehaviour {
	/// <summary>
	/// Raised on press, then move, then release. Each is checked for null before it is invoked, so
	/// having no subscribers is fine.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	bool isDrag;
	/// <summary>
	/// screenPoint holds the item's depth from the camera at the press, so both ScreenToWorldPoint
	/// calls project at that depth.
	/// </summary>
	Vector3 screenPoint;
	/// <summary>
	/// World-space offset from the point under the pointer to the item's position. Adding it back
	/// keeps the item from jumping so that its centre sits under the pointer.
	/// </summary>
	Vector3 offset;
	void OnMouseDown(){
		screenPoint = Camera.main.WorldToScreenPoint (gameObject.transform.position);
		// Example: if the pointer projects to world (0.8, 2.1, 0) and the item is at (1, 2, 0),
		// the offset is (0.2, -0.1, 0). A later pointer at (3, 1, 0) then places the item at (3.2,
		// 0.9, 0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z ));
		// The start position is stored on the shared GameManager rather than on this object.
		// OnMouseUp reads it back, so a press on another item before release would overwrite it.
		GameManager.Instance.oldPosition = gameObject.transform.position;
		// The cursor stays hidden until OnMouseUp shows it again.
		Cursor.visible = false;
		if (ActionDownEvent != null)
			ActionDownEvent ();
		isDrag = true;

		// Each press of a named item runs its branch, so pressing the same dress twice also
		// increments count twice.
		if (gameObject.transform.name == "d1") {
			// count is shared by every item and reset to 0 in Dress_Up.Start. The thresholds below
			// assume it starts there.
			GameManager.Instance.count++;

			// The clicked item turns on its doubled-name worn sprite and turns off the other three
			// in the group.
			GameObject.Find ("d11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("d22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d33").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d44").GetComponent<SpriteRenderer> ().enabled = false;
			// Hides the placeholder that shows before any dress is chosen.
			GameObject.Find ("wearDress").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			// Uses equality, so only the press that brings count to exactly 2 swaps the active
			// button from dress to band. For example, presses 1 and 2 on any dresses trigger it,
			// and a third dress press (count 3) does not.
			if (GameManager.Instance.count == 2) {
				// Each line looks up "main" again by name. The Dress_Up component on it owns the
				// category buttons, and turning the Button and Animator off makes a category
				// inert.
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Animator> ().enabled = false;
		}
	}
		if (gameObject.transform.name == "d2") {
			GameManager.Instance.count++;

			GameObject.Find ("d22").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("d11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d33").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wearDress").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			if (GameManager.Instance.count == 2) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Animator> ().enabled = false;
			}
		}
		if (gameObject.transform.name == "d3") {
			GameManager.Instance.count++;

			GameObject.Find ("d33").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("d11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wearDress").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			if (GameManager.Instance.count == 2) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Animator> ().enabled = false;
			}
		}
		if (gameObject.transform.name == "d4") {
			GameManager.Instance.count++;

			GameObject.Find ("d44").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("d11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("d33").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wearDress").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count == 2) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().dressBtn.GetComponent<Animator> ().enabled = false;
			}
		}

		// Band items use the same show-one, hide-rest pattern on the b11 to b44 sprites and the
		// wearBand placeholder.
		if (gameObject.transform.name == "b1") {
			GameManager.Instance.count++;

			GameObject.Find ("b11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("b44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b33").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wearBand").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			// Uses greater-or-equal, so once count reaches 4 every later band press re-applies the
			// switch from band to shoes.
			if (GameManager.Instance.count >= 4) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = true;
			}
		}
		if (gameObject.transform.name == "b2") {
			GameManager.Instance.count++;

			GameObject.Find ("b22").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("b44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b33").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearBand").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count >= 4) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = true;
			}
		}
		if (gameObject.transform.name == "b3") {
			GameManager.Instance.count++;

			GameObject.Find ("b33").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("b44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("wearBand").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			if (GameManager.Instance.count >= 4) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = true;
			}
		}
		if (gameObject.transform.name == "b4") {
			GameManager.Instance.count++;

			GameObject.Find ("b44").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("b22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("b33").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearBand").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count >= 4) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().bandBtn.GetComponent<Animator> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = true;
			}
		}

		// Shoe items drive the s11 to s44 sprites and the wearShoes placeholder, and they play
		// Gud1 instead of Gud.
		if (gameObject.transform.name == "s1") {
			GameManager.Instance.count++;

			GameObject.Find ("s11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("s22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s33").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearShoes").GetComponent<SpriteRenderer> ().enabled = false;

			// At count 8 or more, the Next button is activated with its Animator, and the shoes
			// button is disabled.
			if (GameManager.Instance.count >= 8) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.gameObject.SetActive (true);
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = false;
			}
		}
		if (gameObject.transform.name == "s2") {
			GameManager.Instance.count++;

			GameObject.Find ("s22").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("s44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s33").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearShoes").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count >= 8) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.gameObject.SetActive (true);
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = false;
			}
		}
		if (gameObject.transform.name == "s3") {
			GameManager.Instance.count++;

			GameObject.Find ("s33").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("s44").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s22").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearShoes").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count >= 8) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.gameObject.SetActive (true);
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = false;
			}
		}
		if (gameObject.transform.name == "s4") {
			GameManager.Instance.count++;

			GameObject.Find ("s44").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("s22").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s11").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("s33").GetComponent<SpriteRenderer> ().enabled = false;

			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("wearShoes").GetComponent<SpriteRenderer> ().enabled = false;

			if (GameManager.Instance.count >= 8) {
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.gameObject.SetActive (true);
				GameObject.Find ("main").GetComponent<Dress_Up> ().btnNext.GetComponent<Animator> ().enabled = true;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Button> ().enabled = false;
				GameObject.Find ("main").GetComponent<Dress_Up> ().shoesBtn.GetComponent<Animator> ().enabled = false;
			}
		}
	}

	/// <summary>
	/// Called each frame while the press continues over this collider. It uses the depth and offset
	/// captured in OnMouseDown.
	/// </summary>
	void OnMouseDrag()
	{
		// The z value reuses the press depth, so the item moves in a plane parallel to the screen.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z );

		Vector3 pos = Camera.main.ScreenToWorldPoint(curScreenPoint)+offset;

		transform.position = pos;
		if (ActionMoveEvent != null)
			ActionMoveEvent ();
	}


	void OnMouseUp ()
	{
		Cursor.visible = true;
		if (ActionUpEvent != null)
			ActionUpEvent ();
		// The item always returns to where it was picked up. Any visible choice is made by the
		// sprite toggles in OnMouseDown, not by where it is dropped.
		gameObject.transform.position = GameManager.Instance.oldPosition;
	}
}
