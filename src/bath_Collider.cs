/*
 * Runs a step-by-step cleaning sequence driven by trigger contacts. OnTriggerEnter reads the name
 * of whatever collider this object touches and runs that step's effects. The public methods are
 * timed follow-ups, started with Invoke by their names. All state lives in the scene: which
 * colliders, sprite renderers, animators and particle systems are enabled, and each sprite's
 * alpha. Every object is reached through GameObject.Find. Each step switches off the piece just
 * finished and enables the collider and hint sprite of the next, so progress runs: pipe and
 * hammer, tape, spiders and lizard, webs, wall, dust, spots, water and mud, ending when handBath
 * and collideBath are enabled.
 */
using UnityEngine;

/// <summary>
/// Holds no fields, and every object it touches is looked up by exact name each time. Each named
/// object must exist and be active when its step runs, because GameObject.Find only returns active
/// objects, and a null result makes the chained GetComponent call throw.
/// </summary>
public class bath_Collider : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}

	// Update is caled once per frame
	void Update () {

	}

	/// <summary>
	/// Unity calls this when this object's collider enters a trigger; col is the other collider.
	/// Each separate if block compares col.gameObject.name with one step's name, and since all the
	/// names differ, at most one block runs per contact. Most steps can only be reached once the
	/// previous step has enabled that object's collider, which is how the order is kept.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{


		// Pipe step. The hammer's collider, animator and bath_Drag component are switched off
		// first, so it can no longer be dragged or trigger again. Then hammerPlacment runs 0.2
		// seconds later to start the scripted hammer moves.
		if (col.gameObject.name == "pipe1") {
			GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("hammer").GetComponent<Animator>().enabled = false;
			Destroy(GameObject.Find("hammer").GetComponent<bath_Drag>());
			Invoke("hammerPlacment",0.2f);
		}


		// Spider blocks share one pattern. The moving original (spider1) has its tweens paused,
		// its collider disabled and its sprite hidden. A separate copy (spider11) is shown and
		// given gravity, and it spins in steps of -45 degrees on z in an endless linear loop. Half
		// a second later the invoked method enables the next target.
		if (col.gameObject.name == "spider1") {
			Debug.Log ("collision ");
			GameObject.Find("spider11").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause(GameObject.Find("spider1"));
			GameObject.Find("spider1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("spider11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("spider1").GetComponent<SpriteRenderer> ().enabled = false;
			// With looptype loop the rotation never completes, so the copy keeps spinning. The
			// speed value, rather than a fixed time, sets how fast each -45 degree turn runs.
			iTween.RotateBy(GameObject.Find("spider11"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			// Invoke looks the method up by its name string when called, so renaming one, two,
			// sthree, sfour or three without updating these strings stops the chain with no
			// compile error.
			Invoke("one",0.5f);
			// click1 plays on each completed piece. The numbered Gud particle systems follow the
			// order of completion, from Gud1 for spider1 up to Gud20 for mudDirt.
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();

		}
		// Same as spider1, with spider22 as the falling copy; two then opens spider3.
		if (col.gameObject.name == "spider2") {
			Debug.Log ("collision ");
			GameObject.Find("spider22").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause(GameObject.Find("spider2"));
			GameObject.Find("spider2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("spider22").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("spider2").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy(GameObject.Find("spider22"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
			Invoke("two",0.5f);
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();

		}
		// Same pattern for spider3. Here the sound and particles start before the Invoke, which
		// changes nothing, because sthree only runs 0.5 seconds later.
		if (col.gameObject.name == "spider3") {
			Debug.Log ("collision ");
			GameObject.Find("spider33").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause(GameObject.Find("spider3"));
			GameObject.Find("spider3").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("spider33").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("spider3").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy(GameObject.Find("spider33"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();
			Invoke("sthree",0.5f);

		}
		// spider4 hands over to sfour, which opens lizard1 and shows hand7.
		if (col.gameObject.name == "spider4") {
			Debug.Log ("collision ");
			GameObject.Find("spider44").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause(GameObject.Find("spider4"));
			GameObject.Find("spider4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("spider44").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("spider4").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy(GameObject.Find("spider44"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand4").GetComponent<SpriteRenderer> ().enabled = false;
			Invoke("sfour",0.5f);
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find ("Gud4").GetComponent<ParticleSystem> ().Play ();

		}
		// Last target of this round. After 0.5 seconds, three removes the bottle's drag, swaps the
		// tools on screen and opens the first web.
		if (col.gameObject.name == "lizard1") {
			Debug.Log ("collision ");
			GameObject.Find("lizard11").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause(GameObject.Find("lizard1"));
			GameObject.Find("lizard1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("lizard11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("lizard1").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy(GameObject.Find("lizard11"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find ("Gud5").GetComponent<ParticleSystem> ().Play ();
			Invoke("three",0.5f);

		}
		/////////New Trigger
		if (col.gameObject.name == "spiderWeb") {
			// Each contact lowers this piece's alpha by 0.4 and resets RGB to white, so any tint
			// is lost. Starting from alpha 1, it goes 1, 0.6, 0.2 and then to zero or below, so
			// the third contact clears it. Only entering the trigger counts, so the tool must
			// leave and come back in for each stroke.
			GameObject.Find("spiderWeb").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().color.a - .4f);
			// Once faded out, the piece is hidden and its collider disabled, and the next web's
			// collider is enabled. The webs must therefore be cleared in order, from spiderWeb to
			// spiderWeb7.
			if (GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("spiderWeb").GetComponent<BoxCollider> ().enabled = false;

			}

		}
		if (col.gameObject.name == "spiderWeb1") {
			GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled = true;

			}

		}
		if (col.gameObject.name == "spiderWeb2") {
			// spiderWeb2 also moves the hint from hand8 to hand9 and plays the sound with Gud6,
			// unlike spiderWeb and spiderWeb1.
			GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand9").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand8").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud6").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "spiderWeb3") {
			GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb4").GetComponent<BoxCollider> ().enabled = true;

			}

		}
		if (col.gameObject.name == "spiderWeb4") {
			// spiderWeb4 moves the hint on from hand9 to hand10.
			GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb4").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb5").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand10").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand9").GetComponent<SpriteRenderer> ().enabled = false;
			}

		}
		if (col.gameObject.name == "spiderWeb5") {
			GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb5").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb5").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb5").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb5").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb6").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud7").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "spiderWeb6") {
			GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb6").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb6").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb6").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb6").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb7").GetComponent<BoxCollider> ().enabled = true;

			}

		}
		if (col.gameObject.name == "spiderWeb7") {
			// Clearing the last web ends the stage. The webs tool loses its collider and bath_Drag
			// so it can no longer be dragged. Then four runs after 0.01 seconds to slide it away
			// and bring in the paint tool and wall1.
			GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spiderWeb7").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spiderWeb7").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spiderWeb7").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb7").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("webs").GetComponent<BoxCollider> ().enabled = false;
				Destroy(GameObject.Find("webs").GetComponent<bath_Drag>());
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud8").GetComponent<ParticleSystem> ().Play ();
				Invoke("four",0.01f);
			}

		}
		//////Wall
		if (col.gameObject.name == "wall1") {
			// Wall pieces use the same 0.4 fade as the webs: three contacts per piece from full
			// alpha. Each completion moves the hand hint on by one.
			GameObject.Find("wall1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("wall1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wall2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand12").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand11").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud9").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "wall2") {
			GameObject.Find("wall2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("wall2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wall3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand13").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand12").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud10").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "wall3") {
			// wall3 finishes the wall. The wallHole tool loses its collider and bath_Drag, hand13
			// is hidden, and five brings in the dust stage.
			GameObject.Find("wall3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("wall3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("hand13").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wallHole").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud11").GetComponent<ParticleSystem> ().Play ();
				Destroy(GameObject.Find("wallHole").GetComponent<bath_Drag>());
				Invoke("five",0.01f);
			}

		}
		//////dust
		if (col.gameObject.name == "dust1") {
			// Dust pieces follow the same fade-and-advance pattern, with the hint moving from
			// hand14 to hand15 to hand16.
			GameObject.Find("dust1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("dust1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("dust2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand15").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand14").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud12").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "dust2") {
			GameObject.Find("dust2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("dust2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("dust3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand16").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand15").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud13").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "dust3") {
			// dust3 ends the stage. The dust tool loses its collider and drag, and spots starts
			// the spots stage.
			GameObject.Find("dust3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("dust3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("hand16").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("dust").GetComponent<BoxCollider> ().enabled = false;
				Destroy(GameObject.Find("dust").GetComponent<bath_Drag>());
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud14").GetComponent<ParticleSystem> ().Play ();
				Invoke("spots",0.01f);
			}

		}

		/////spots
		if (col.gameObject.name == "spots1") {
			// Spots stage, same pattern. Only spots1 and spots3 move the hint; spots2 just enables
			// spots3.
			GameObject.Find("spots1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spots1").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spots1").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spots1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spots1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spots2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand18").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand17").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud15").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "spots2") {
			GameObject.Find("spots2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spots2").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spots2").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spots2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spots2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spots3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud16").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "spots3") {
			GameObject.Find("spots3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spots3").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spots3").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spots3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spots3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spots4").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand19").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand18").GetComponent<SpriteRenderer> ().enabled = false;
			}

		}
		if (col.gameObject.name == "spots4") {
			// spots4 hides hand19 and removes bath_Drag from the object named spot, not from
			// spots4. spotBack then moves spot away and enables the water stage.
			GameObject.Find("spots4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("spots4").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("spots4").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("spots4").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spots4").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud17").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("hand19").GetComponent<SpriteRenderer> ().enabled = false;
				Destroy(GameObject.Find("spot").GetComponent<bath_Drag>());
				Invoke("spotBack", 0.01f);
			}

		}
		//////water
		if (col.gameObject.name == "water1") {
			// Water stage: water1, then water2, with the same fade.
			GameObject.Find("water1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("water1").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("water1").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("water1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("water1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("water2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand21").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand20").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud18").GetComponent<ParticleSystem> ().Play ();
			}

		}
		if (col.gameObject.name == "water2") {
			// water2 enables mudDirt's collider and hand22 directly and removes drag from waterT.
			// waterBack then slides waterT away and enables mudTool.
			GameObject.Find("water2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("water2").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("water2").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("water2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("water2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("mudDirt").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand21").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("hand22").GetComponent<SpriteRenderer> ().enabled = true;
				Destroy(GameObject.Find("waterT").GetComponent<bath_Drag>());
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud19").GetComponent<ParticleSystem> ().Play ();
				Invoke("waterBack", 0.01f);
			}

		}
		if (col.gameObject.name == "mudDirt") {
			// mudDirt is the last fade target. mudBack then enables handBath and collideBath.
			GameObject.Find("mudDirt").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("mudDirt").GetComponent<SpriteRenderer> ().color.a - .4f);
			if (GameObject.Find ("mudDirt").GetComponent<SpriteRenderer> ().color.a <= 0f) {
				GameObject.Find ("mudDirt").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("mudDirt").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find ("Gud20").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("hand22").GetComponent<SpriteRenderer> ().enabled = false;
				Destroy(GameObject.Find("mudT").GetComponent<bath_Drag>());
				Invoke("mudBack", 0.01f);
			}

		}
		//// Tape
		if (col.gameObject.name == "22") {
			
			// Tape contact with the object named 22. It hides the sprite of 2 at once, and tapeOff
			// follows 0.01 seconds later to show 22's sprite and disable both colliders.
			GameObject.Find("2").GetComponent<SpriteRenderer>().enabled=false;
			Invoke("tapeOff",0.01f);

		}
	}
	/// <summary>
	/// Invoked 0.5 seconds after spider1 falls. Opens spider2 as the next target and shows its
	/// hint, hand2.
	/// </summary>
	public void one(){
		GameObject.Find ("spider2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Like one, but opens spider3 with hand3.
	/// </summary>
	public void two(){
		GameObject.Find ("spider3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Like one, but opens spider4 with hand4.
	/// </summary>
	public void sthree(){
		GameObject.Find ("spider4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand4").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Opens lizard1 and shows hand7; hand7 stays visible until three hides it.
	/// </summary>
	public void sfour(){
		GameObject.Find ("lizard1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand7").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Ends the spider round. showerBottle loses bath_Drag and slides to (-6.3, -1.59), the parking
	/// spot that four, five, spots, spotBack, waterBack and mudBack reuse for their tools. grid
	/// moves to (4.4, -0.94). The webClear tool's collider and animator and the first web's
	/// collider are enabled, and the hint moves from hand7 to hand8.
	/// </summary>
	public void three(){
		Destroy (GameObject.Find ("showerBottle").GetComponent<bath_Drag> ());
		iTween.MoveTo (GameObject.Find ("showerBottle"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (4.4f, -.94f, 00)));
		GameObject.Find ("webClear").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("webClear").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("spiderWeb").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand8").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand7").GetComponent<SpriteRenderer> ().enabled = false;
	}
	/// <summary>
	/// Runs after the last web. webs is parked and grid returned to (4.4, -0.94). The paint tool is
	/// enabled with its animator, wall1 is opened, and the hint moves from hand10 to hand11.
	/// </summary>
	public void four(){
		iTween.MoveTo (GameObject.Find ("webs"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (4.4f, -.94f, 00)));
		GameObject.Find ("paint").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("paint").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("wall1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand11").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand10").GetComponent<SpriteRenderer> ().enabled = false;
	}
	/// <summary>
	/// Runs after wall3. wallHole is parked, dustClear is enabled with its animator, dust1 is
	/// opened and hand14 is shown. The previous hint, hand13, was already hidden in wall3's block.
	/// </summary>
	public void five(){
		iTween.MoveTo (GameObject.Find ("wallHole"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (4.4f, -.94f, 00)));
		GameObject.Find ("dustClear").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("dustClear").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("dust1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand14").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Runs after dust3. grid1 moves to (4.4, -0.94), where grid has stood, and grid moves to (6.4,
	/// -0.94), so the two swap places. Then spots1 and hand17 come on.
	/// </summary>
	public void spots(){
		iTween.MoveTo (GameObject.Find ("dust"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("position", new Vector3 (4.4f, -.94f, 00)));
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (6.4f, -.94f, 00)));
		GameObject.Find ("spots1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand17").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Runs after spots4. spot is parked and grid1 is set to (4.4, -0.94) again. water1 and the
	/// waterTool, with its animator, are enabled, and hand20 is shown.
	/// </summary>
	public void spotBack(){

		iTween.MoveTo (GameObject.Find ("spot"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("position", new Vector3 (4.4f, -.94f, 00)));
		GameObject.Find ("water1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("waterTool").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("waterTool").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("hand20").GetComponent<SpriteRenderer> ().enabled = true;

	}
	/// <summary>
	/// Only parks waterT and enables mudTool with its animator. mudDirt's collider and hand22 were
	/// already turned on in water2's block.
	/// </summary>
	public void waterBack(){

		iTween.MoveTo (GameObject.Find ("waterT"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		GameObject.Find ("mudTool").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("mudTool").GetComponent<Animator> ().enabled = true;

	}
	/// <summary>
	/// Last step of the chain. grid1 moves to (6.4, -0.94), mudT is parked, and handBath and
	/// collideBath are turned on. Nothing here schedules a further step.
	/// </summary>
	public void mudBack(){

		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("position", new Vector3 (6.4f, -.94f, 00)));
		iTween.MoveTo (GameObject.Find ("mudT"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 00)));
		GameObject.Find ("handBath").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("collideBath").GetComponent<BoxCollider> ().enabled = true;

	}
	/// <summary>
	/// Starts the hammer chain, which runs entirely on Invoke timers. The hammer is placed, then
	/// every second there is a strike or a return, two strikes in all, and then hammerOff runs.
	/// Each method must keep its exact name to match the Invoke strings.
	/// </summary>
	public void hammerPlacment(){
		iTween.MoveTo (GameObject.Find ("hammer"), iTween.Hash ("position", new Vector3 (-.58f,-.17f,00)));
		Invoke("hammerRotate",1);


	}
	public void hammerRotate(){
		// -33.48 degrees on z is the strike angle used by both strikes, and hammerS plays with
		// each.
		iTween.RotateTo(GameObject.Find("hammer"), iTween.Hash ("rotation", new Vector3(0,0,-33.48f)));
		GameObject.Find("hammerS").GetComponent<AudioSource>().Play();
		Invoke("hammerRotateZero",1);

	}
	/// <summary>
	/// Returns the hammer and also rotates pipe1 back to zero. It stops pipeParticle and starts
	/// pipeParticle1, which keeps running until tapeOff stops it.
	/// </summary>
	public void hammerRotateZero(){
		iTween.RotateTo(GameObject.Find ("pipe1"), iTween.Hash ("rotation", new Vector3(0,0,0)));
		iTween.RotateTo(GameObject.Find("hammer"), iTween.Hash ("rotation", new Vector3(0,0,0)));
		GameObject.Find ("pipeParticle").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("pipeParticle1").GetComponent<ParticleSystem> ().Play ();
		Invoke("hammerRotate1",1);

	}
	/// <summary>
	/// Second strike, with the same angle and sound as hammerRotate.
	/// </summary>
	public void hammerRotate1(){
		iTween.RotateTo(GameObject.Find("hammer"), iTween.Hash ("rotation", new Vector3(0,0,-33.48f)));
		GameObject.Find("hammerS").GetComponent<AudioSource>().Play();
		Invoke("hammerRotateZero1",1);
	}
	/// <summary>
	/// Schedules hammerOff before disabling the hammer collider. The order does not matter, since
	/// hammerOff only runs a second later.
	/// </summary>
	public void hammerRotateZero1(){
		iTween.RotateTo(GameObject.Find("hammer"), iTween.Hash ("rotation", new Vector3(0,0,0)));
			Invoke("hammerOff",1);
		GameObject.Find ("hammer").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Finishes the pipe work. Plays click1 and the Gud particles, stops waterSound and moves the
	/// hammer off to the left. Brings objects 1, 2 and sComing into place, disables pipe1 so its
	/// block cannot run again, and hides handpipe. cuttingTape follows after one second.
	/// </summary>
	public void hammerOff(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("waterSound").GetComponent<AudioSource> ().Stop ();
		iTween.MoveTo (GameObject.Find ("hammer"), iTween.Hash ("position", new Vector3 (-7.98f,-1.05f,00)));
		iTween.MoveTo (GameObject.Find ("1"), iTween.Hash ("position", new Vector3 (-1.5f,-2.42f,00)));
		iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("position", new Vector3 (.06f,-2.57f,00)));
		GameObject.Find ("pipe1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("handpipe").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("sComing"), iTween.Hash ("position", new Vector3 (-.61f,-2.47f,00)));
		Invoke ("cuttingTape", 1f);
	}

	/// <summary>
	/// Shows both scissors sprites and hides sComing for one second; then cuttedTape reverses this.
	/// </summary>
	public void cuttingTape(){
		GameObject.Find ("scissors1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("scissors").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("sComing").GetComponent<SpriteRenderer> ().enabled = false;
		Invoke ("cuttedTape", 1f);
	}
	/// <summary>
	/// Moves object 2 further right to (2, -2.57), keeping its y. Restores sComing's sprite and
	/// hides the scissors, and movingBackTape follows a second later.
	/// </summary>
	public void cuttedTape(){
		iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("position", new Vector3 (2f,-2.57f,00)));
		GameObject.Find ("scissors1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("scissors").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("sComing").GetComponent<SpriteRenderer> ().enabled = true;
		Invoke ("movingBackTape", 1f);
	}
	/// <summary>
	/// Sends 1 and sComing left to about x -6.5. Then enables the colliders of 22 and 2, turns on
	/// 2's animator and shows handpipe, so the next contact with 22 runs the tape block in
	/// OnTriggerEnter.
	/// </summary>
	public void movingBackTape(){
		iTween.MoveTo (GameObject.Find ("1"), iTween.Hash ("position", new Vector3 (-6.5f,-2.42f,00)));
		iTween.MoveTo (GameObject.Find ("sComing"), iTween.Hash ("position", new Vector3 (-6.61f,-2.47f,00)));
		GameObject.Find ("22").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("2").GetComponent<Animator>().enabled=true;
		GameObject.Find ("handpipe").GetComponent<SpriteRenderer> ().enabled = true;



	}
	/// <summary>
	/// Completes the tape step. 22's sprite is shown in place of 2's, and both colliders go off so
	/// the tape block cannot run again. pipeParticle1 stops, and spiderWork opens the spider round
	/// one second later.
	/// </summary>
	public void tapeOff(){
		GameObject.Find("22").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("2").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("22").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find ("handpipe").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("pipeParticle1").GetComponent<ParticleSystem> ().Stop ();
		Invoke ("spiderWork", 1f);
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

	}
	/// <summary>
	/// Moves grid to (4.4, -0.94) and opens spider1 with hand1, the first target of the spider
	/// round.
	/// </summary>
	public void spiderWork(){
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (4.4f,-.94f,00)));
		GameObject.Find ("spider1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
	}

}
