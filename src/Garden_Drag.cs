/*
 * A component for draggable objects that runs a chain of drag-and-drop garden tasks, telling
 * objects apart by name or by the "apples" tag. OnMouseDown records the grab offset and stores the
 * pick-up position in GameManager.Instance.oldPosition. OnMouseDrag moves the object with the
 * pointer and tests whether its local position lies inside that object's target box. OnMouseUp
 * sends it back unless a target was reached. A reached target clears isDrag, plays feedback and
 * enables the next object's collider, so tasks unlock in turn: mower, watering can, cage, pieces
 * 1, 2, 3, 111, 333, then the apples, whose seventh delivery shows the button on garden_Main.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so the
/// sequence unlocks each object by enabling its BoxCollider.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Garden_Drag : MonoBehaviour
{
	/// <summary>
	/// Set at each press and cleared when this object's goal is met; it decides whether the object
	/// follows the pointer, lets each goal fire once per press, and tells OnMouseUp whether to snap
	/// back.
	/// </summary>
	private bool isDrag = false;

	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the pointer at press time, which keeps the grab point
	/// fixed: with the object at x 2 and the pointer at world x 1.5 the offset is 0.5, and moving
	/// the pointer to x 3 puts the object at x 3.5.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Raised at press, on every drag frame and at release, so other components can react; each
	/// raise is null-checked because there may be no subscriber.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	void OnMouseDown()
	{
		// screenPoint holds the object's depth from the camera, here and in OnMouseDrag; both calls
		// use the same depth, so the offset stays consistent between them.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// The pick-up position is kept on the shared GameManager singleton rather than per object,
		// so OnMouseUp restores the position recorded by the most recent press.
		GameManager.Instance.oldPosition = gameObject.transform.position;

		// The pointer stays hidden for the whole drag and is shown again in OnMouseUp.
		Cursor.visible = false;

		if (ActionDownEvent != null)
		{
			ActionDownEvent();
		}


		// Set after ActionDownEvent, so every new press re-arms the goal checks, including for an
		// object whose goal was met earlier.
		isDrag = true; 
		// Mower press resumes the wheel tweens that OnMouseUp pauses and starts looping linear
		// spins on both wheels.
		if (gameObject.transform.name == "grassMachine")
		{
			iTween.Resume(GameObject.Find("tyre1"));
			iTween.Resume(GameObject.Find("tyre2"));
			iTween.RotateBy(GameObject
				.Find("tyre1"), iTween
				.Hash
					(
						"z",
					 -45f,
					 "speed", 200f,
					 "looptype", iTween
							.LoopType
							.loop,
					 "easetype", iTween
							.EaseType
							.linear));
			iTween.RotateBy(GameObject
				.Find("tyre2"), iTween
				.Hash
					(
						"z", -45f,
					 "speed", 200f,
					 "looptype", iTween
							.LoopType
							.loop,
					 "easetype",
					 iTween
						.EaseType
						.linear));
		}
		// The cage acts on press, not on drop: it swaps the caged sprite for the free rat, moves
		// the cage left over 2 s and the rat across over 3 s, then starts the timed chain of
		// collidert and bgMove.
		if (gameObject.transform.name == "cage")
		{
			GameObject.Find("rat").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("ratCage1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();

			iTween.MoveTo(GameObject
				.Find("cage"), iTween
				.Hash("position",
				 new Vector3(-27.97f,
							 0.57f,
							 0),
				 "time", 2.0f));
			iTween
				.MoveTo(GameObject
				.Find("rat"), iTween
				.Hash("position",
				 new Vector3(4.4f,
							 0.42f,
							 0),
				 "time",
				 3.0f));
			// Invoke finds the method by its name string on this component, so renaming collidert,
			// bgMove, placing or placing1 silently breaks the chain.
			Invoke("collidert", 0.8f);
		}
	}

	void OnMouseDrag()
	{
		// OnMouseDrag runs once per frame while the button stays held after a press on this
		// collider, so every check below is repeated each frame.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 newPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Once its goal is met, the object is left to its own tween.
		if (isDrag == true)
			transform.position = newPosition;

		if (ActionMoveEvent != null)
		{
			ActionMoveEvent();
		}

		// The isPlaying check starts the water particles once instead of restarting them every
		// frame; OnMouseUp stops them.
		if(gameObject.transform.name == "watering")
		{
			if(!GameObject.Find("water").GetComponent<ParticleSystem>().isPlaying)
			{
				GameObject.Find("water").GetComponent<ParticleSystem>().Play();
			}
		}
		if (gameObject.transform.name == "grassMachine")
		{

			if (!GameObject.Find("grassMachineS").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("grassMachineS").GetComponent<AudioSource>().Play();
			}

			// Mower target box in local coordinates, all bounds exclusive: x between -5.38 and
			// -0.26, y between -2.99 and -0.8. Dragging sets the world position, so the box is
			// tested in the parent's space.
			if (gameObject.transform.localPosition.x > -5.38f)
		{
				if (gameObject.transform.localPosition.x < -0.26f)
				{
					if (gameObject.transform.localPosition.y > -2.99f)
					{
						if (gameObject.transform.localPosition.y < -0.8f)
						{
							// Each frame inside the box lowers all three grass alphas by 0.01 and
							// resets their RGB to white; from a full alpha of 1 this takes about
							// 100 frames, roughly 1.7 s at 60 frames per second.
							GameObject.Find("grass").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("grass")
								.GetComponent<SpriteRenderer>().color.a - 0.01f);

							GameObject.Find("grass1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("grass1")
									.GetComponent<SpriteRenderer>().color.a - 0.01f);

							GameObject.Find("grass2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("grass2")
								.GetComponent<SpriteRenderer>().color.a - 0.01f);
							// Only grass2 is tested, so its alpha alone decides when mowing is
							// done; the isDrag check inside then fires the completion once.
							if (GameObject.Find("grass2").GetComponent<SpriteRenderer>().color.a <= 0)
							{
								if (isDrag == true)
								{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
								// Enabling the can's collider is what makes it draggable next.
								GameObject.Find("watering").GetComponent<BoxCollider>().enabled = true;
								// Sends the mower off and brings the watering can in. The mower
								// no longer follows the pointer, and OnMouseUp leaves it to this
								// tween.
								iTween
								.MoveTo(GameObject
								.Find("grassMachine"), iTween
								.Hash("position",
								 new Vector3(-17.4f,
											 3.94f,
											 0)));
								// Swapping hand1 for hand2 moves the visible hint from the mower
								// to the can.
								GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
								GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
								iTween
								.MoveTo(GameObject
								.Find("watering"), iTween
								.Hash("position",
								 new Vector3(-2.4f,
											 2.94f,
											 0)));
								}
							}
						}
					}
				}
			}
	}
		// Watering mirrors mowing: inside x -9.37 to -4.21 and y -0.49 to 1.97, the alphas of 1dd
		// and 2dd rise by 0.01 per frame, and once 2dd reaches 1 the can is sent off and the cage
		// is enabled and moved in.
		if (gameObject.transform.name == "watering")
		{

			if (!GameObject.Find("waterSound").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find("waterSound").GetComponent<AudioSource>().Play();
			}

			if (gameObject.transform.localPosition.x > -9.37f)
			{
				if (gameObject.transform.localPosition.x < -4.21f)
				{
					if (gameObject.transform.localPosition.y > -0.49f)
					{
						if (gameObject.transform.localPosition.y < 1.97f)
						{
							GameObject.Find("1dd").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("1dd")
								.GetComponent<SpriteRenderer>().color.a + 0.01f);

							GameObject.Find("2dd").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("2dd")
								.GetComponent<SpriteRenderer>().color.a + 0.01f);
							// Colour alpha is not clamped here, so isDrag keeps this to once per
							// press while the can stays in the zone.
							if (GameObject.Find("2dd").GetComponent<SpriteRenderer>().color.a >= 1)
							{
								if (isDrag == true)
								{
								isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
								Debug.Log("Anytm");
							
								GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
								GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;

								iTween
								.MoveTo(GameObject
								.Find("watering"), iTween
								.Hash("position",
								 new Vector3(-27.4f,
											 3.94f,
											 0)));

								GameObject.Find("cage").GetComponent<BoxCollider>().enabled = true;
								iTween
								.MoveTo(GameObject
								.Find("cage"), iTween
								.Hash("position",
								 new Vector3(2.97f,
											 0.57f,
											 0)));
								}
							}
						}
					}
				}
			}
	}
		// Pieces 1, 2 and 3 share the x range 0.54 to 5.24; piece 1 accepts y between -2.3 and
		// 1.1, while 2 and 3 need y between -2.2 and -1.1. Each success disables its own collider
		// and Animator, enables the next piece's, and tweens the piece to a fixed local spot.
		if (gameObject.transform.name == "1")
		{

			if (gameObject.transform.localPosition.x > 0.54f)
			{
					if (gameObject.transform.localPosition.x < 5.24f)
					{
						if (gameObject.transform.localPosition.y > -2.3f)
						{
							if (gameObject.transform.localPosition.y < 1.1f)
							{
								if (isDrag == true)
								{
									isDrag = false;
								GameObject.Find("click1").GetComponent<AudioSource>().Play();
								GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();


								// These lines act on the objects GameObject.Find returns by name,
								// not on this instance, so two scene objects with the same name
								// would make the result depend on which one Find returns.
								GameObject.Find("1").GetComponent<BoxCollider>().enabled = false;
								GameObject.Find("1").GetComponent<Animator>().enabled = false;

								GameObject.Find("2").GetComponent<BoxCollider>().enabled = true;
								GameObject.Find("2").GetComponent<Animator>().enabled = true;

								iTween
								.MoveTo(GameObject
								.Find("1"), iTween
								.Hash("position",
								new Vector3(4.04f,
										   -2.35f,
										   0),
								"islocal", true));
							}
						}
					}
				}
			}
	}
		if (gameObject.transform.name == "2")
		{

			if (gameObject.transform.localPosition.x > 0.54f)
			{
					if (gameObject.transform.localPosition.x < 5.24f)
					{
						if (gameObject.transform.localPosition.y > -2.2f)
					{
							if (gameObject.transform.localPosition.y < -1.1f)
							{
								if (isDrag == true)
								{
									isDrag = false;
									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();

									GameObject.Find("2").GetComponent<Animator>().enabled = false;
									GameObject.Find("2").GetComponent<BoxCollider>().enabled = false;
									GameObject.Find("3").GetComponent<BoxCollider>().enabled = true;
									GameObject.Find("3").GetComponent<Animator>().enabled = true;

									iTween
								.MoveTo(GameObject
								.Find("2"), iTween
								.Hash("position",
								 new Vector3(0.51f,
											 -2.2f,
											 0),
								"islocal", true));
								}
							}
						}
					}
				}
			}

		if (gameObject.transform.name == "3")
		{
			if (gameObject.transform.localPosition.x > 0.54f)
			{
					if (gameObject.transform.localPosition.x < 5.24f)
					{
						if (gameObject.transform.localPosition.y > -2.2f)
						{
							if (gameObject.transform.localPosition.y < -1.1f)
							{
								if (isDrag == true)
								{
									isDrag = false;
									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();

									GameObject.Find("3").GetComponent<Animator>().enabled = false;
									GameObject.Find("3").GetComponent<BoxCollider>().enabled = false;

									iTween
								.MoveTo(GameObject
								.Find("3"), iTween
								.Hash("position",
								new Vector3(4.09f,
										   -2.33f,
										   0),
								"islocal", true));

									// Finishing piece 3 unlocks 111 and moves the hint from hand5
									// to hand7.
									GameObject.Find("111").GetComponent<BoxCollider>().enabled = true;
									GameObject.Find("111").GetComponent<Animator>().enabled = true;

									GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = false;
									GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled = true;
								}
							}
						}
					}
				}
		}
		// 111 and 333 share the box x 0.8 to 4.03, y -1.3 to 2.45; dropping 111 unlocks 333 and
		// leaves its final pose to placing.
		if (gameObject.transform.name == "111")
		{
			if (gameObject.transform.localPosition.x > 0.8f)
			{
					if (gameObject.transform.localPosition.x < 4.03f)
					{
						if (gameObject.transform.localPosition.y > -1.3f)
						{
							if (gameObject.transform.localPosition.y < 2.45f)
							{
								if (isDrag == true)
								{
									isDrag = false;

									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud4").GetComponent<ParticleSystem>().Play();

									GameObject.Find("111").GetComponent<BoxCollider>().enabled = false;
									GameObject.Find("111").GetComponent<Animator>().enabled = false;

									GameObject.Find("333").GetComponent<BoxCollider>().enabled = true;
									GameObject.Find("333").GetComponent<Animator>().enabled = true;
								// The snap is deferred by 0.1 s, likely to let this frame's drag
								// position settle first.
								Invoke("placing", 0.1f);
								}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "333")
		{
			if (gameObject.transform.localPosition.x > 0.8f)
			{
					if (gameObject.transform.localPosition.x < 4.03f)
					{
						if (gameObject.transform.localPosition.y > -1.3f)
						{
							if (gameObject.transform.localPosition.y < 2.45f)
							{
							if (isDrag == true)
							{
							isDrag = false;

							GameObject.Find("click1").GetComponent<AudioSource>().Play();
							GameObject.Find("Gud4").GetComponent<ParticleSystem>().Play();

							GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled = false;
							GameObject.Find("hand8").GetComponent<SpriteRenderer>().enabled = true;

							GameObject.Find("333").GetComponent<Animator>().enabled = false;
							GameObject.Find("333").GetComponent<BoxCollider>().enabled = false;

							// Stops the dog sound that bgMove started.
							GameObject.Find("dog").GetComponent<AudioSource>().Stop();

							iTween
						.MoveTo(GameObject
						.Find("333"), iTween
						.Hash("rotation",
							   new Vector3(0,
										   0,
										   0)));

							iTween
						.MoveTo(GameObject
						.Find("333"), iTween
						.Hash("position",
						new Vector3(3.63f,
								   0.79f,
								   0),
						"islocal", true));

							// Eight apple objects are unlocked here; each must carry the "apples"
							// tag for the drop branch below to handle it.
							GameObject.Find("apple1").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple1").GetComponent<BoxCollider>().enabled = true;

							GameObject.Find("apple").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple2").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple2").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple3").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple3").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple3 (1)").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple3 (1)").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple3 (2)").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple3 (2)").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple3 (3)").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple3 (3)").GetComponent<BoxCollider>().enabled = true;
							GameObject.Find("apple3 (4)").GetComponent<Animator>().enabled = true;
							GameObject.Find("apple3 (4)").GetComponent<BoxCollider>().enabled = true;

							Invoke("placing1", 0.1f);
							}
						}
					}
				}
			}

		}
		// Apples are matched by tag rather than name, so one branch serves all of them and acts on
		// gameObject itself; the drop box is x 7.22 to 8.88, y -2.89 to -1.22.
		if (gameObject.transform.tag == "apples")
		{
			if (gameObject.transform.localPosition.x > 7.22f)
			{
					if (gameObject.transform.localPosition.x < 8.88f)
					{
						if (gameObject.transform.localPosition.y > -2.89f)
						{
							if (gameObject.transform.localPosition.y < -1.22f)
							{
								if(isDrag == true)
								{
									isDrag = false;

									GameObject.Find("click1").GetComponent<AudioSource>().Play();
									GameObject.Find("Gud5").GetComponent<ParticleSystem>().Play();

									// Each delivered apple also loses its collider, which this
									// class never re-enables, so an apple is counted at most once.
									GameManager.Instance.apple++;

									gameObject.GetComponent<Animator>().enabled = false;
									gameObject.GetComponent<BoxCollider>().enabled = false;

									iTween
								.MoveTo(gameObject, iTween
									.Hash("position",
								new Vector3(7.94f,
										   -2.09f,
										   0),
								"islocal", true));

									// The equality test shows the button only when the count
									// reaches exactly seven; later deliveries skip this block.
									if (GameManager.Instance.apple == 7)
									{
									GameObject.Find("main").GetComponent<garden_Main>().btnbtn.gameObject.SetActive(true);
										GameObject.Find("click1").GetComponent<AudioSource>().Play();
										GameObject.Find("Gud6").GetComponent<ParticleSystem>().Play();

									}
								}
							}
						}
					}
				}
		}
	}
	/// <summary>
	/// A dragged object returns to its pick-up position on release unless its goal was met in this
	/// press; finished objects are moved on by their iTween moves.
	/// </summary>
	void OnMouseUp()
	{
		Cursor.visible = true;

		if (ActionUpEvent != null)
		{
			ActionUpEvent();
		}
		// Release pauses rather than stops the wheel tweens, so the next press on the mower can
		// resume them.
		if (gameObject.transform.name == "grassMachine")
		{
			iTween.Pause(GameObject.Find("tyre1"));
			iTween.Pause(GameObject.Find("tyre2"));
			GameObject.Find("grassMachineS").GetComponent<AudioSource>().Stop();
		}

		if (isDrag == true)
			gameObject.transform.position = GameManager.Instance.oldPosition;


		if (gameObject.transform.name == "watering")
		{
			GameObject.Find("water").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("waterSound").GetComponent<AudioSource>().Stop();
		}
	}

	/// <summary>
	/// First timed step after the cage press, 0.8 s in: raising the rat's sorting order draws it
	/// above sprites with lower orders, and bgMove follows 1 s later.
	/// </summary>
	public void collidert()
	{
		GameObject.Find("rat").GetComponent<SpriteRenderer>().sortingOrder = 1;
		Invoke("bgMove", 1);
	}

	/// <summary>
	/// Last step of the cage chain: starts the dog sound, slides bg to a fixed position, and
	/// unlocks piece 1 together with the hand5 hint.
	/// </summary>
	public void bgMove()
	{
		GameObject.Find("dog").GetComponent<AudioSource>().Play();

		iTween
			.MoveTo(GameObject
			.Find("bg"), iTween
			.Hash("position",
				new Vector3(-4.72f,
				-0.03f,
				0)));
		GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("1").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Moves 111 to its local resting spot and tweens its rotation to zero; runs 0.1 s after 111 is
	/// dropped in its box.
	/// </summary>
	public void placing()
	{
		iTween.MoveTo(GameObject
									.Find("111"), iTween
			.Hash("position",
							 new Vector3(1.73f,
										 -0.56f,
										 0), 
				"islocal", true));

		iTween.RotateTo(GameObject
									.Find("111"), iTween
			.Hash("rotation",
							 new Vector3(0,
										 0,
										 0)));
	}
	/// <summary>
	/// Issues again for 333 the zero-rotation and local position tweens from its drop branch, 0.1 s
	/// after the drop.
	/// </summary>
	public void placing1()
	{
		iTween.RotateTo(GameObject
			.Find("333"), iTween
			.Hash("rotation",
			 new Vector3(0, 0, 0)));

		iTween.MoveTo(GameObject
			.Find("333"), iTween
			.Hash("position",
			 new Vector3(3.63f,
						 0.79f,
						 0),
				"islocal", true));
	}

}
