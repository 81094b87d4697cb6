/*
 * Runs a clean-up sequence that moves forward on trigger contacts, matching each contact by the
 * other object's name. A creature is knocked down on one contact, while a web, wall or dust piece
 * loses 0.4 alpha per contact until it vanishes. Only the current target's BoxCollider is enabled,
 * and a hand sprite marks it, so the steps can only be done in order. When a stage's last target
 * clears, Invoke calls a stage method by its string name; that method parks the used tool and
 * enables the next tool and target. All state lives on objects looked up by name, so they must be
 * active when found.
 */
using UnityEngine;

public class CollideScript : MonoBehaviour {

	// Use this for initialization
	void Start () {	
	}

	/// <summary>
	/// The branches are separate if statements, but every name they test is different, so at most
	/// one branch runs per contact.
	/// </summary>
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.name == "spider1") {
			Debug.Log("collision ");
			// The falling copy is shown with gravity on, while the moving original is paused,
			// hidden and loses its collider, so it cannot trigger again.
			GameObject.Find ("spider11").GetComponent<Rigidbody> ().useGravity = true;
			iTween.Pause (GameObject.Find ("spider1"));
			GameObject.Find ("spider1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("spider11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("spider1").GetComponent<SpriteRenderer> ().enabled = false;
			// Turns the falling copy by -45 degrees around z at speed 300 and keeps repeating, so
			// it spins while it drops.
			iTween.RotateBy (GameObject.Find ("spider11"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			// Invoke finds the method by its string name, so renaming one, two, three, four, five
			// or holder silently breaks the chain. The half-second delay holds back the next
			// creature.
			Invoke ("one", 0.5F);
			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		}
		// Reached only after one has enabled spider2's collider.
		if (col.gameObject.name == "spider2") {
			Debug.Log("collision ");
			GameObject.Find ("spider22").GetComponent<Rigidbody> ().useGravity = true;
			iTween.Pause (GameObject.Find ("spider2"));
			GameObject.Find ("spider2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("spider22").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("spider2").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy (GameObject.Find ("spider22"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
			Invoke ("two", 0.5F);
			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();
		}
		// Reached only after two has enabled lizard1's collider; clearing it ends the creature
		// stage through three.
		if (col.gameObject.name == "lizard1") {
			Debug.Log("collision ");
			GameObject.Find ("lizard11").GetComponent<Rigidbody> ().useGravity = true;
			iTween.Pause (GameObject.Find ("lizard1"));
			GameObject.Find ("lizard1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lizard11").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("lizard1").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.RotateBy (GameObject.Find ("lizard11"), iTween.Hash ("z", -45f, "speed", 300f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();
			Invoke ("three", 0.5F);
		}
		if (col.gameObject.name == "spiderWeb") {
			// Rebuilds the colour as white with alpha lowered by 0.4. If alpha starts at 1.0,
			// three contacts give 0.6, then 0.2, then -0.2, and only the third passes the check
			// below.
			GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			// The threshold is checked once per contact, so the piece clears on the contact that
			// takes alpha to zero or below.
			if (GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("spiderWeb").GetComponent<SpriteRenderer> ().enabled = false;
				// Passes the turn to the next web piece and moves the hand marker from hand4 to
				// hand5.
				GameObject.Find ("spiderWeb1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("spiderWeb").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("hand5").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand4").GetComponent<SpriteRenderer> ().enabled = false;
			}
		}
		// The second web piece, enabled by the first; it moves the hand from hand5 to hand6.
		if (col.gameObject.name == "spiderWeb1") {
			GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("spiderWeb1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand6").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand5").GetComponent<SpriteRenderer> ().enabled = false;
			}
		}
		// The third piece plays a sound and particles but keeps hand6 shown through the remaining
		// web pieces.
		if (col.gameObject.name == "spiderWeb2") {
			GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();
			}
		}
		// The fourth piece only hands over to spiderWeb4.
		if (col.gameObject.name == "spiderWeb3") {
			GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("spiderWeb3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spiderWeb4").GetComponent<BoxCollider> ().enabled = true;
			}
		}
		if (col.gameObject.name == "spiderWeb4") {
			GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("spiderWeb4").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("spiderWeb4").GetComponent<SpriteRenderer> ().enabled = false;
				// This was the last web piece. Turning off the webs collider and destroying its
				// Bed_Drag stops that tool from dragging or triggering any more.
				GameObject.Find ("webs").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("webs").GetComponent<Bed_Drag> ());
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud4").GetComponent<ParticleSystem> ().Play ();
				// A 0.01 second delay runs four almost at once, on a later frame.
				Invoke ("four", 0.01f);
			}
		}
		// The wall stage starts once four has enabled wall1 and shown hand7. Each wall piece moves
		// the hand one step, from hand7 to hand8 to hand9.
		if (col.gameObject.name == "wall1") {
			GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("wall1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wall2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand8").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand7").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud6").GetComponent<ParticleSystem> ().Play ();
			}
		}
		if (col.gameObject.name == "wall2") {
			GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("wall2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wall3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand9").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand8").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud7").GetComponent<ParticleSystem> ().Play ();
			}
		}
		// The final wall piece hides the hand and retires the wallHole tool the same way the webs
		// were retired, then calls five.
		if (col.gameObject.name == "wall3") {
			GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("wall3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("wall3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("hand9").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("wallHole").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud8").GetComponent<ParticleSystem> ().Play ();
				Destroy (GameObject.Find ("wallHole").GetComponent<Bed_Drag> ());
				Invoke ("five", 0.01f);
			}
		}
		// The dust stage, enabled by five, runs the same fade chain: hand10 moves to hand11, then
		// to hand12.
		if (col.gameObject.name == "dust1") {
			GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("dust1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust1").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("dust2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand11").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand10").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud9").GetComponent<ParticleSystem> ().Play ();
			}
		}
		if (col.gameObject.name == "dust2") {
			GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("dust2").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust2").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("dust3").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hand12").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("hand11").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud10").GetComponent<ParticleSystem> ().Play ();
			}
		}
		if (col.gameObject.name == "dust3") {
			GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			if (GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().color.a <= 0.0f) {
				GameObject.Find ("dust3").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("dust3").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("hand12").GetComponent<SpriteRenderer> ().enabled = false;
				// Clearing dust3 ends the dust stage: the dust tool is disabled and its drag is
				// removed before holder runs.
				GameObject.Find ("dust").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("dust").GetComponent<Bed_Drag> ());
				GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("Gud11").GetComponent<ParticleSystem> ().Play ();
				Invoke ("holder", 0.01f);
			}
		}
	}

	// Update is called once per frame
	void Update () {	
	}

	/// <summary>
	/// Runs half a second after spider1 is hit, enabling the second creature and its hand hint.
	/// </summary>
	public void one()
	{
		GameObject.Find ("spider2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Runs half a second after spider2 is hit, enabling the lizard and hand3.
	/// </summary>
	public void two()
	{	
		GameObject.Find ("lizard1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Ends the creature stage: it stops the sound started in Bed_Main.Start and removes dragging
	/// from the spray bottle. The bottle is then moved to (-6.3, -1.59), the same spot every used
	/// tool is sent to.
	/// </summary>
	public void three()
	{
		GameObject.Find ("cokrochS").GetComponent<AudioSource> ().Stop ();
		Destroy (GameObject.Find ("showerBottle").GetComponent<Bed_Drag> ());
		iTween.MoveTo (GameObject.Find ("showerBottle"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 0.0f)));
		GameObject.Find ("webClear").GetComponent<BoxCollider> ().enabled = true;
		// The web tool's collider and Animator are turned on, along with the first web piece and
		// its hand hint.
		GameObject.Find ("webClear").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("spiderWeb").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand4").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Moves from the web stage to the wall stage.
	/// </summary>
	public void four()
	{
		iTween.MoveTo (GameObject.Find ("webs"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 0.0f)));
		GameObject.Find ("paint").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("paint").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("wall1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand7").GetComponent<SpriteRenderer> ().enabled = true;
		// hand6 stayed visible through the last web pieces, so it is hidden here as hand7 appears.
		GameObject.Find ("hand6").GetComponent<SpriteRenderer> ().enabled = false;
	}
	/// <summary>
	/// Moves from the wall stage to the dust stage, enabling the dust tool and the first dust
	/// piece.
	/// </summary>
	public void five()
	{
		iTween.MoveTo (GameObject.Find ("wallHole"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 0.0f)));
		GameObject.Find ("dustClear").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("dustClear").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("dust1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand10").GetComponent<SpriteRenderer> ().enabled = true;
	}
	/// <summary>
	/// Final stage: it parks the dust tool, shows hand13 and enables the holder's collider.
	/// </summary>
	public void holder()
	{
		iTween.MoveTo (GameObject.Find ("dust"), iTween.Hash ("position", new Vector3 (-6.3f, -1.59f, 0.0f)));
		GameObject.Find ("hand13").GetComponent<SpriteRenderer> ().enabled = true;
		// Bed_Main.Start placed the grid at x 4.4; here it slides to x 6.4 at the same height.
		iTween.MoveTo (GameObject.Find ("grid"), iTween.Hash ("position", new Vector3 (6.4f, -0.94f, 0.0f)));
		GameObject.Find ("holder").GetComponent<BoxCollider> ().enabled = true;
	}
}
