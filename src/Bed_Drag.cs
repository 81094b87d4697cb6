/*
 * Runs a scripted drag-and-drop sequence: each draggable scene object carries this component, and
 * the object's name picks what a press, drag or release does. On press the object's start position
 * goes into GameManager.Instance.oldPosition, a grab offset is stored and isDrag is set, so
 * OnMouseDrag makes the object follow the cursor. When a dragged item enters its rectangular drop
 * zone, isDrag is cleared, the item's collider and animator are disabled, and a named method is
 * invoked 0.2 s later. That method tweens the item to its resting place and enables the collider
 * and animator of the next item. The steps run holder, off, btnOn, p1, p2, d2, cap, bag, s1,
 * dressing1, dressing2, nailPolish, door, foodbox, and end in eating; OnMouseUp snaps back any
 * object still being dragged.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(BoxCollider))]
public class Bed_Drag : MonoBehaviour
{
	/// <summary>
	/// True from a press until the item is dropped in its zone; while true the object follows the
	/// cursor and is sent back to oldPosition on release, and once cleared the drop branches stop
	/// firing.
	/// </summary>
	private bool isDrag;

	public event Action ActionDownEvent = null;                //Triggered when mouse pressed
	public event Action ActionMoveEvent = null;                //Triggered when mouse moves
	public event Action ActionUpEvent = null;                  //Triggered when mouse released

	/// <summary>
	/// Only the z component is used: it is the object's depth from the camera, so later
	/// screen-to-world conversions land on the object's own depth.
	/// </summary>
	Vector3 screenPoint;
	/// <summary>
	/// Keeps the grab point fixed under the cursor. For example, an object at (1,0,0) grabbed where
	/// the mouse maps to (1.2,0.1,0) gets offset (-0.2,-0.1,0); moving the mouse to (2,1,0) then
	/// places it at (1.8,0.9,0).
	/// </summary>
	Vector3 offset;

	void OnMouseDown()
	{
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));


		// A single shared slot on the GameManager, overwritten on every press of any Bed_Drag
		// object; OnMouseUp reads it back to return an unplaced object.
		GameManager.Instance.oldPosition = gameObject.transform.position;
		// The cursor stays hidden while the button is held, and OnMouseUp shows it again.
		Cursor.visible = false;
		if (ActionDownEvent != null)
			ActionDownEvent();
		isDrag = true;

		// The name checks are separate ifs, but each compares against a different name, so at most
		// one branch runs per press. GameObject.Find matches exact names, and the GetComponent
		// calls throw if the named object is not found.
		if ((this.gameObject.transform).name.Equals("shower"))
		{
			// Pressing the shower brings showerBottle to the work point (3.3,-1.59,0) and makes it
			// grabbable, then disables the shower's own collider and animator so this step can run
			// only once.
			iTween.MoveTo(GameObject.Find("showerBottle"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("showerBottle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("shower").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("shower").GetComponent<Animator>().enabled = false;
		}
		// Same pattern as the shower: the webs target is brought in and made grabbable, and
		// webClear is switched off.
		if ((this.gameObject.transform).name.Equals("webClear"))
		{
			iTween.MoveTo(GameObject.Find("webs"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("webs").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("webClear").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("webClear").GetComponent<Animator>().enabled = false;
		}
		// Same pattern: wallHole becomes the draggable target and paint is switched off.
		if ((this.gameObject.transform).name.Equals("paint"))
		{
			iTween.MoveTo(GameObject.Find("wallHole"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("wallHole").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("paint").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("paint").GetComponent<Animator>().enabled = false;
		}
		// Same pattern: dust becomes the draggable target and dustClear is switched off.
		if ((this.gameObject.transform).name.Equals("dustClear"))
		{
			iTween.MoveTo(GameObject.Find("dust"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0)));
			GameObject.Find("dust").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("dustClear").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("dustClear").GetComponent<Animator>().enabled = false;
		}
		// Pressing holder tilts it to -5 degrees about z and enables off's collider and animator,
		// making off the next draggable item.
		if ((this.gameObject.transform).name.Equals("holder"))
		{
			iTween.RotateTo(GameObject.Find("holder"), iTween.Hash("rotation", new Vector3(0, 0, -5)));
			GameObject.Find("off").GetComponent<Animator>().enabled = true;
			GameObject.Find("off").GetComponent<BoxCollider>().enabled = true;
		}
		// Pressing btnOn swaps the off sprites for the on sprites and hand13 for hand14, then
		// disables its own collider and enables p1 as the next item.
		if ((this.gameObject.transform).name.Equals("btnOn"))
		{
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud5").GetComponent<ParticleSystem>().Play();
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("on1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("off1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand13").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("btnOn").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("p1").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("p1").GetComponent<Animator>().enabled = true;
		}
		// Only the sprites are swapped back; no collider or animator changes, so the sequence does
		// not move backward.
		if ((this.gameObject.transform).name.Equals("btnOff"))
		{
			GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("on1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("off1").GetComponent<SpriteRenderer>().enabled = true;
		}
		// Pressing door starts a 4-second door tween, moves and straightens hand17, and enables
		// the foodbox collider so the box can be dragged.
		if ((this.gameObject.transform).name.Equals("door"))
		{
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud14").GetComponent<ParticleSystem>().Play();
			iTween.MoveTo(GameObject.Find("door"), iTween.Hash("position", new Vector3(-1.04f, -1.49f, 0), "time", 4f));
			iTween.MoveTo(GameObject.Find("hand17"), iTween.Hash("position", new Vector3(1.5f, -1.46f, 0)));
			iTween.RotateTo(GameObject.Find("hand17"), iTween.Hash("rotation", new Vector3(0, 0, 0)));
			GameObject.Find("foodbox").GetComponent<BoxCollider>().enabled = true;
		}
		// Pressing foodbox moves hand17 and turns it to 180 degrees about z.
		if ((this.gameObject.transform).name.Equals("foodbox"))
		{
			iTween.MoveTo(GameObject.Find("hand17"), iTween.Hash("position", new Vector3(1.88f, -2.36f, 0)));
			iTween.RotateTo(GameObject.Find("hand17"), iTween.Hash("rotation", new Vector3(0, 0, 180)));
		}
	}
	void OnMouseDrag()
	{
		// Uses the stored depth so the mouse point is converted on the object's own depth.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// A placed item is left to the tween of its delayed step.
		if (isDrag)
			transform.position = curPosition;
		// Fires on every drag frame, including frames after the item was dropped and isDrag was
		// cleared.
		if (ActionMoveEvent != null)
			ActionMoveEvent();

		// Play is called only when not already playing. Calling it every drag frame would restart
		// the spray and the clip each frame.
		if ((this.gameObject.transform).name.Equals("showerBottle"))
		{
			if (!GameObject.Find("spray").GetComponent<ParticleSystem>().isPlaying)
			{
				GameObject.Find("spray").GetComponent<ParticleSystem>().Play();
			}
			if (!GameObject.Find("showerS").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("showerS").GetComponent<AudioSource>().Play();
			}
		}
		// wallHole, webs, dust and spot share the one rubing source; OnMouseUp stops it for the
		// same four names.
		if ((this.gameObject.transform).name.Equals("wallHole"))
		{
			if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}
		if ((this.gameObject.transform).name.Equals("webs"))
		{
			if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}
		}
		if ((this.gameObject.transform).name.Equals("dust"))
		{
			if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}

		}

		if ((this.gameObject.transform).name.Equals("spot"))
		{
			if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("rubing").GetComponent<AudioSource>().Play();
			}

		}

		// Drop zone for off is x strictly between -1.53 and -0.33 and y strictly between 1.36 and
		// 2.6. For example, (-1.0, 2.0) counts as dropped, while x = -0.33 does not.
		if ((this.gameObject.transform).name.Equals("off"))
		{
			if (this.gameObject.transform.position.x > -1.53f)
			{
				if (this.gameObject.transform.position.x < -0.33f)
				{
					if (this.gameObject.transform.position.y > 1.36f)
					{
						if (this.gameObject.transform.position.y < 2.6f)
						{
							// The isDrag check makes the drop run once. After it clears isDrag,
							// later drag frames skip this branch and OnMouseUp no longer returns
							// the item to oldPosition.
							if (isDrag)
							{
								isDrag = false;
								// Disabling the collider stops further mouse events on the placed
								// item, so it cannot be grabbed again.
								GameObject.Find("off").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("off").GetComponent<Animator>().enabled = false;
								// Invoke finds the method by its name string, so renaming
								// movingOff breaks this step silently. The 0.2 s delay lets the
								// drop effects start before the item is tweened.
								Invoke("movingOff", 0.2f);
							}
						}
					}
				}
			}
		}

		// p1 and p2 share one drop zone: x between -0.53 and 1.55, y between -0.96 and 1.2.
		if ((this.gameObject.transform).name.Equals("p1"))
		{
			if (this.gameObject.transform.position.x > -0.53f)
			{
				if (this.gameObject.transform.position.x < 1.55f)
				{
					if (this.gameObject.transform.position.y > -0.96f)
					{
						if (this.gameObject.transform.position.y < 1.2f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud15").GetComponent<ParticleSystem>().Play();
								GameObject.Find("p1").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("p1").GetComponent<Animator>().enabled = false;
								Invoke("movingP1", 0.2f);
							}
						}
					}
				}
			}
		}

		if ((this.gameObject.transform).name.Equals("p2"))
		{
			if (this.gameObject.transform.position.x > -0.53f)
			{
				if (this.gameObject.transform.position.x < 1.55f)
				{
					if (this.gameObject.transform.position.y > -0.96f)
					{
						if (this.gameObject.transform.position.y < 1.2f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud15").GetComponent<ParticleSystem>().Play();
								GameObject.Find("p2").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("p2").GetComponent<Animator>().enabled = false;
								Invoke("movingP2", 0.2f);
							}
						}
					}
				}
			}
		}

		// d2, cap, bag and s1 all use this zone (x between 2.43 and 4.55, y between -1.36 and 2.5)
		// and the Gud12 particles, differing only in the method they invoke.
		if ((this.gameObject.transform).name.Equals("d2"))
		{
			if (this.gameObject.transform.position.x > 2.43f)
			{
				if (this.gameObject.transform.position.x < 4.55f)
				{
					if (this.gameObject.transform.position.y > -1.36f)
					{
						if (this.gameObject.transform.position.y < 2.5f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
								GameObject.Find("d2").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("d2").GetComponent<Animator>().enabled = false;
								Invoke("movingD2", 0.2f);
							}
						}
					}
				}
			}
		}

		if ((this.gameObject.transform).name.Equals("cap"))
		{
			if (this.gameObject.transform.position.x > 2.43f)
			{
				if (this.gameObject.transform.position.x < 4.55f)
				{
					if (this.gameObject.transform.position.y > -1.36f)
					{
						if (this.gameObject.transform.position.y < 2.5f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
								GameObject.Find("cap").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("cap").GetComponent<Animator>().enabled = false;
								Invoke("movingCap", 0.2f);
							}
						}
					}
				}
			}
		}


		if ((this.gameObject.transform).name.Equals("bag"))
		{
			if (this.gameObject.transform.position.x > 2.43f)
			{
				if (this.gameObject.transform.position.x < 4.55f)
				{
					if (this.gameObject.transform.position.y > -1.36f)
					{
						if (this.gameObject.transform.position.y < 2.5f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
								GameObject.Find("bag").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("bag").GetComponent<Animator>().enabled = false;
								Invoke("movingBag", 0.2f);
							}
						}
					}
				}
			}
		}

		if ((this.gameObject.transform).name.Equals("s1"))
		{
			if (this.gameObject.transform.position.x > 2.43f)
			{
				if (this.gameObject.transform.position.x < 4.55f)
				{
					if (this.gameObject.transform.position.y > -1.36f)
					{
						if (this.gameObject.transform.position.y < 2.5f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
								GameObject.Find("s1").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("s1").GetComponent<Animator>().enabled = false;
								Invoke("movingS1", 0.2f);
							}
						}
					}
				}
			}
		}

		// dressing1, dressing2 and nailPolish share this zone (x between -3.66 and -1.62, y
		// between -0.75 and 1.42) and the Gud13 particles. nailPolish invokes nailPolish1.
		if ((this.gameObject.transform).name.Equals("dressing1"))
		{
			if (this.gameObject.transform.position.x > -3.66f)
			{
				if (this.gameObject.transform.position.x < -1.62f)
				{
					if (this.gameObject.transform.position.y > -0.75f)
					{
						if (this.gameObject.transform.position.y < 1.42f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud13").GetComponent<ParticleSystem>().Play();
								GameObject.Find("dressing1").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("dressing1").GetComponent<Animator>().enabled = false;
								Invoke("movingDressing1", 0.2f);
							}
						}
					}
				}
			}
		}

		if ((this.gameObject.transform).name.Equals("dressing2"))
		{
			if (this.gameObject.transform.position.x > -3.66f)
			{
				if (this.gameObject.transform.position.x < -1.62f)
				{
					if (this.gameObject.transform.position.y > -0.75f)
					{
						if (this.gameObject.transform.position.y < 1.42f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud13").GetComponent<ParticleSystem>().Play();
								GameObject.Find("dressing2").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("dressing2").GetComponent<Animator>().enabled = false;
								Invoke("movingDressing2", 0.2f);
							}
						}
					}
				}
			}
		}

		if ((this.gameObject.transform).name.Equals("nailPolish"))
		{
			if (this.gameObject.transform.position.x > -3.66f)
			{
				if (this.gameObject.transform.position.x < -1.62f)
				{
					if (this.gameObject.transform.position.y > -0.75f)
					{
						if (this.gameObject.transform.position.y < 1.42f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud13").GetComponent<ParticleSystem>().Play();
								GameObject.Find("nailPolish").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("nailPolish").GetComponent<Animator>().enabled = false;
								Invoke("nailPolish1", 0.2f);
							}
						}
					}
				}
			}
		}

		// Final drop zone: x between -2.99 and -0.75, y between -2.79 and -0.01; a successful drop
		// leads to placingBox and then eating.
		if ((this.gameObject.transform).name.Equals("foodbox"))
		{
			if (this.gameObject.transform.position.x > -2.99f)
			{
				if (this.gameObject.transform.position.x < -0.75f)
				{
					if (this.gameObject.transform.position.y > -2.79f)
					{
						if (this.gameObject.transform.position.y < -0.01f)
						{
							if (isDrag)
							{
								isDrag = false;
								GameObject.Find("foodbox").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("foodbox").GetComponent<Animator>().enabled = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud14").GetComponent<ParticleSystem>().Play();
								Invoke("placingBox", 0.2f);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A dragged object returns to its saved start position unless it was placed in this press;
	/// placed items are carried to their final place by the tween started in the delayed step.
	/// </summary>
	void OnMouseUp()
	{
		Cursor.visible = true;
		if (ActionUpEvent != null)
			ActionUpEvent();
		if (isDrag)
			gameObject.transform.position =GameManager.Instance.oldPosition;

		// Ends the spray and shower sound that OnMouseDrag kept running for showerBottle.
		if ((this.gameObject.transform).name.Equals("showerBottle"))
		{
			GameObject.Find("spray").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("showerS").GetComponent<AudioSource>().Stop();
		}

		// Stops the shared rubbing sound started during the drag of wallHole, webs, dust or spot.
		if ((this.gameObject.transform).name.Equals("wallHole"))
		{
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}

		if ((this.gameObject.transform).name.Equals("webs"))
		{
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}
		if ((this.gameObject.transform).name.Equals("dust"))
		{
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
			
		}
		if ((this.gameObject.transform).name.Equals("spot"))
		{
			GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
		}
	}

	/// <summary>
	/// Runs 0.2 s after off is dropped: tweens off to (-0.75,2.46), moves hand13, and enables the
	/// btnOn collider so pressing the button is the next step.
	/// </summary>
	public void movingOff()
	{
		//movings and animating on and off of light
		iTween.MoveTo(GameObject.Find("off"), iTween.Hash("position", new Vector3(-0.75f, 2.46f, 0)));
		iTween.MoveTo(GameObject.Find("hand13"), iTween.Hash("position", new Vector3(-1.76f, 1.35f, 0)));
		GameObject.Find("btnOn").GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Settles p1 at (0.14,-0.58) and makes p2 draggable, since p2's collider and animator are
	/// turned on only here.
	/// </summary>
	public void movingP1()
	{
		iTween.MoveTo(GameObject.Find("p1"), iTween.Hash("position", new Vector3(0.14f, -0.58f, 0)));
		GameObject.Find("p2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("p2").GetComponent<Animator>().enabled = true;


	}

	/// <summary>
	/// Settles p2 and enables d2; it also swaps the hand14 sprite for hand15.
	/// </summary>
	public void movingP2()
	{
		iTween.MoveTo(GameObject.Find("p2"), iTween.Hash("position", new Vector3(1.16f, -0.6f, 0)));
		GameObject.Find("d2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("d2").GetComponent<Animator>().enabled = true;
		GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Settles d2 at (3.82,0.9) and enables cap as the next item.
	/// </summary>
	public void movingD2()
	{
		iTween.MoveTo(GameObject.Find("d2"), iTween.Hash("position", new Vector3(3.82f, 0.9f, 0)));
		GameObject.Find("cap").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("cap").GetComponent<Animator>().enabled = true;
	}


	/// <summary>
	/// Settles cap just above d2 at (3.68,1.43) and enables bag.
	/// </summary>
	public void movingCap()
	{
		iTween.MoveTo(GameObject.Find("cap"), iTween.Hash("position", new Vector3(3.68f, 1.43f, 0)));
		GameObject.Find("bag").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("bag").GetComponent<Animator>().enabled = true;

	}

	/// <summary>
	/// Settles bag at (4.58,0.9) and enables s1.
	/// </summary>
	public void movingBag()
	{
		iTween.MoveTo(GameObject.Find("bag"), iTween.Hash("position", new Vector3(4.58f, 0.9f, 0)));
		GameObject.Find("s1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("s1").GetComponent<Animator>().enabled = true;
	}
	/// <summary>
	/// Settles s1, enables dressing1, and swaps the hand15 sprite for hand16.
	/// </summary>
	public void movingS1()
	{
		iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("position", new Vector3(3.29f, -1f, 0)));
		GameObject.Find("dressing1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("dressing1").GetComponent<Animator>().enabled = true;
		GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Settles dressing1 at (-3.58,0.18) and enables dressing2.
	/// </summary>
	public void movingDressing1()
	{
		iTween.MoveTo(GameObject.Find("dressing1"), iTween.Hash("position", new Vector3(-3.58f, 0.18f, 0)));
		GameObject.Find("dressing2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("dressing2").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Settles dressing2 at (-3.44,0.21) and enables nailPolish.
	/// </summary>
	public void movingDressing2()
	{
		iTween.MoveTo(GameObject.Find("dressing2"), iTween.Hash("position", new Vector3(-3.44f, 0.21f, 0)));
		GameObject.Find("nailPolish").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("nailPolish").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Settles nailPolish and enables the door collider but not its animator, so door is pressed
	/// rather than dragged. It swaps hand16 for hand17 and slides foodbox over 5 seconds to
	/// (1.33,-2.45), near where hand17 later points.
	/// </summary>
	public void nailPolish1()
	{
		iTween.MoveTo(GameObject.Find("nailPolish"), iTween.Hash("position", new Vector3(-3.22f, 0.23f, 0)));
		GameObject.Find("door").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("foodbox"), iTween.Hash("position", new Vector3(1.33f, -2.45f, 0), "time", 5f));
	}

	public void placingBox()
	{ //moving, hiding and enabling objects
		// Snaps the dropped box to (-2.45,-1.84) while the door tweens over 4 seconds to
		// (-1.89,-1.52), the position it is sent to here after being moved away when pressed.
		iTween.MoveTo(GameObject.Find("foodbox"), iTween.Hash("position", new Vector3(-2.45f, -1.84f, 0)));
		iTween.MoveTo(GameObject.Find("door"), iTween.Hash("position", new Vector3(-1.89f, -1.52f, 0), "time", 4f));
		GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled = false;
		// The 0.5 s delay gives the box and door tweens time to start before the eating step.
		Invoke("eating", 0.5f);
	}

	public void eating()
	{
		//eating animation and sound
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud14").GetComponent<ParticleSystem>().Play();
		// Last step of the sequence: enabling the parrot's Animator starts its animation and
		// parrotSound is stopped. The component is fetched from the main object, so that object
		// must carry Bed_Main.
		GameObject.Find("parrot").GetComponent<Animator>().enabled = true;
		GameObject.Find("parrotSound").GetComponent<AudioSource>().Stop();
		GameObject.Find("main").GetComponent<Bed_Main>().btnBed.gameObject.SetActive(true); // shows the button to the next scene

	}
}
