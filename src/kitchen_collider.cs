/*
 * Runs a staged scene sequence from trigger contacts, choosing what to do by the name of the
 * object touched. Four spiders and then a lizard are each swapped for a falling, spinning copy.
 * After that, the spider webs, wall pieces, dust patches and spots each lose 0.4 alpha per contact
 * until they vanish, and the rat is swapped for a caged sprite. Each finished target enables the
 * collider of the next one, and methods called later by Invoke move used objects aside, bring in
 * new ones and switch the hint sprites named "hand". All progress is kept in the scene itself:
 * collider flags, renderer flags and sprite alpha, looked up by name with GameObject.Find on every
 * use.
 */
using UnityEngine;
using UnityEngine.UI; 
/// <summary>
/// Holds no fields. Every object is found by its exact scene name each time, so renaming a scene
/// object, or deactivating it (GameObject.Find skips inactive objects), makes the matching line
/// throw a NullReferenceException.
/// </summary>
public class kitchen_collider : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. The blocks are separate
	/// ifs rather than else-ifs, but a collider has only one name, so at most one block runs per
	/// contact.
	/// </summary>
	void OnTriggerEnter(Collider col){

	
		// Spider stage: sound, particles, then the visible spider is hidden and its copy is shown
		// with gravity on so it drops, and the next spider is unlocked half a second later.
		if (col.gameObject.name == "spider1") {
			
			
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			Debug.Log("collision ");
			// Gravity is set on the copy, not on spider1, so the falling body is a separate object
			// from the one hit.
			GameObject.Find("spider11").GetComponent<Rigidbody>().useGravity=true;
			// Pausing the spider's iTween motion keeps the hidden original from going on moving
			// while the copy falls.
			iTween.Pause(GameObject.Find("spider1"));
			// Turning off this collider makes the block one-shot, because a second contact can no
			// longer reach this trigger.
			GameObject.Find("spider1").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("spider11").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("spider1").GetComponent<SpriteRenderer>().enabled=false;
			
			// Spins the falling copy in an endless linear loop, so it keeps turning for as long as
			// the object exists.
			iTween.RotateBy(GameObject.Find("spider11"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
			GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
			
			
			// Invoke looks methods up by string, so renaming one() breaks this call without a
			// compile error. Until it runs 0.5 s later, spider2's collider stays as it was, so the
			// next spider can't be hit early.
			Invoke("one",.500f);
			
		}


		// Same steps as spider1, with its own particle object, hand hint and follow-up method two.
		if (col.gameObject.name == "spider2") {
			
			Debug.Log("collision ");
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("spider22").GetComponent<Rigidbody>().useGravity=true;
			iTween.Pause(GameObject.Find("spider2"));
			GameObject.Find("spider2").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("spider22").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("spider2").GetComponent<SpriteRenderer>().enabled=false;
			
			iTween.RotateBy(GameObject.Find("spider22"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
			GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=false;
			
			
			Invoke("two",.500f);
			
		}


		// Same steps again. The follow-up is sthree, which unlocks spider4.
		if (col.gameObject.name == "spider3") {
			
			Debug.Log("collision ");
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
			GameObject.Find("spider33").GetComponent<Rigidbody>().useGravity=true;
			iTween.Pause(GameObject.Find("spider3"));
			GameObject.Find("spider3").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("spider33").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("spider3").GetComponent<SpriteRenderer>().enabled=false;
			
			iTween.RotateBy(GameObject.Find("spider33"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
			GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=false;
			
			
			Invoke("sthree",.500f);
			
		}


		// Last spider. Its follow-up sfour unlocks the lizard instead of another spider.
		if (col.gameObject.name == "spider4") {
			
			Debug.Log("collision ");
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud4").GetComponent<ParticleSystem>().Play();
			GameObject.Find("spider44").GetComponent<Rigidbody>().useGravity=true;
			iTween.Pause(GameObject.Find("spider4"));
			GameObject.Find("spider4").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("spider44").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("spider4").GetComponent<SpriteRenderer>().enabled=false;
			
			iTween.RotateBy(GameObject.Find("spider44"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
			GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=false;
			
			
			Invoke("sfour",.500f);
			
		}


		// Lizard stage, built like the spider stages but using particle object Gud5 and hint
		// hand7. Its follow-up three ends the creature part and starts the web part.
		if (col.gameObject.name == "lizard1") {
			
			Debug.Log("collision ");
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud5").GetComponent<ParticleSystem>().Play();
			GameObject.Find("lizard11").GetComponent<Rigidbody>().useGravity=true;
			iTween.Pause(GameObject.Find("lizard1"));
			GameObject.Find("lizard1").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("lizard11").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lizard1").GetComponent<SpriteRenderer>().enabled=false;
			
			iTween.RotateBy(GameObject.Find("lizard11"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));

			GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled=false;
			
			
			// Calls three(), which swaps tools and enables the first web's collider.
			Invoke("three",.500f);
			
		}

		// Web stage: each contact takes 0.4 off the sprite alpha. If the alpha starts at 1, it
		// goes 0.6, then about 0.2, then about -0.2, so the third contact passes the <= 0 test
		// below.
		if (col.gameObject.name == "spiderWeb") {
		
			// A new Color is built with RGB set to white, so any tint on the sprite is replaced on
			// the first contact and only alpha carries over.
			GameObject.Find("spiderWeb").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			// The test is <= 0 rather than == 0 because repeated 0.4 steps skip past zero into
			// negative values.
			if(GameObject.Find("spiderWeb").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb").GetComponent<SpriteRenderer>().enabled=false;

				// Enabling the next web's collider here is what keeps the webs in order, since
				// spiderWeb1 only reacts once this web is gone.
				GameObject.Find("spiderWeb1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("spiderWeb").GetComponent<BoxCollider>().enabled=false;
			}
		}

		// Second web. Same fade rule, and when it is cleared it unlocks spiderWeb2.
		if (col.gameObject.name == "spiderWeb1") {
			
			GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled=true;
			}
		}

		// Third web. Clearing it also moves the hint from hand8 to hand9 and plays the feedback
		// effects.
		if (col.gameObject.name == "spiderWeb2") {
			GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb3").GetComponent<BoxCollider>().enabled=true;



				GameObject.Find("hand9").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand8").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud6").GetComponent<ParticleSystem>().Play();
			}
		}



		// Fourth web. It only hands the collider on to spiderWeb4.
		if (col.gameObject.name == "spiderWeb3") {
			GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb4").GetComponent<BoxCollider>().enabled=true;
		
			}
		}


		// Fifth web. It unlocks spiderWeb5 and moves the hint from hand9 to hand10.
		if (col.gameObject.name == "spiderWeb4") {
			GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb5").GetComponent<BoxCollider>().enabled=true;

				GameObject.Find("hand10").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand9").GetComponent<SpriteRenderer>().enabled=false;
			
			}
		}

		// Sixth web. It unlocks spiderWeb6 and plays sound and particles.
		if (col.gameObject.name == "spiderWeb5") {
			GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb5").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb6").GetComponent<BoxCollider>().enabled=true;
				
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud7").GetComponent<ParticleSystem>().Play();
			}
		}


		// Seventh web. It only unlocks spiderWeb7.
		if (col.gameObject.name == "spiderWeb6") {
			GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb6").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spiderWeb7").GetComponent<BoxCollider>().enabled=true;
				
			}
		}

		// Last web. Clearing it ends the web part, disables the "webs" object and calls four() to
		// start the walls.
		if (col.gameObject.name == "spiderWeb7") {
			GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spiderWeb7").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer>().enabled=false;
				
				// Turns off the collider on "webs" so that object stops producing contacts once
				// its job is done.
				GameObject.Find("webs").GetComponent<BoxCollider>().enabled=false;
				// Removes the kitchen_Drag component from "webs" before four() moves it, so that
				// component no longer acts on that object.
				Destroy(GameObject.Find("webs").GetComponent<kitchen_Drag>());
				
				// The 0.01 s delay makes four() run after this handler returns instead of inside
				// the physics callback.
				Invoke("four",.01f);
				
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud8").GetComponent<ParticleSystem>().Play();
			}
		}


		// Wall stage. The same 0.4 alpha fade is used, and each wall enables the next and moves
		// the hand hint along by one.
		if (col.gameObject.name == "wall1") {
			GameObject.Find("wall1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("wall1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("wall1").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("wall1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("wall1").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("wall2").GetComponent<BoxCollider>().enabled=true;
				
				
				
				GameObject.Find("hand12").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud9").GetComponent<ParticleSystem>().Play();
				
			}
		}

		// Second wall. It unlocks wall3 and moves the hint from hand12 to hand13.
		if (col.gameObject.name == "wall2") {
			GameObject.Find("wall2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("wall2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("wall2").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("wall2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("wall2").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("wall3").GetComponent<BoxCollider>().enabled=true;
				
			
				
				GameObject.Find("hand13").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand12").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud10").GetComponent<ParticleSystem>().Play();
			}
		}



		// Last wall. It turns off "wallHole" and removes its kitchen_Drag component, the same way
		// "webs" was handled, then calls five().
		if (col.gameObject.name == "wall3") {
			GameObject.Find("wall3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("wall3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("wall3").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("wall3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("wall3").GetComponent<SpriteRenderer>().enabled=false;
				
				
				GameObject.Find("hand13").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("wallHole").GetComponent<BoxCollider>().enabled=false;
				Destroy(GameObject.Find("wallHole").GetComponent<kitchen_Drag>());
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud11").GetComponent<ParticleSystem>().Play();
				
				
				
				// five() moves wallHole aside and enables the first dust patch.
				Invoke("five",.01f);
			}
		}

		// Dust stage. The patches fade with the same rule, and the first two pass the collider and
		// the hint along.
		if (col.gameObject.name == "dust1") {
			GameObject.Find("dust1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("dust1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("dust1").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("dust1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("dust1").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("dust2").GetComponent<BoxCollider>().enabled=true;
				
				
				GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
				
			}
		}

		// Second dust patch. It unlocks dust3 and moves the hint from hand15 to hand16.
		if (col.gameObject.name == "dust2") {
			GameObject.Find("dust2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("dust2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("dust2").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("dust2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("dust2").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("dust3").GetComponent<BoxCollider>().enabled=true;
				
				
				
				GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled=true;
				
				GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud13").GetComponent<ParticleSystem>().Play();
			}
		}



		// Last dust patch. It retires the "dust" object as before and schedules spots().
		if (col.gameObject.name == "dust3") {
			GameObject.Find("dust3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("dust3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("dust3").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("dust3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("dust3").GetComponent<SpriteRenderer>().enabled=false;
				
				
				GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("dust").GetComponent<BoxCollider>().enabled=false;
				Destroy(GameObject.Find("dust").GetComponent<kitchen_Drag>());
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud14").GetComponent<ParticleSystem>().Play();
				
				
				
				// spots() swaps grids and unlocks spots1.
				Invoke("spots",.01f);
			}
		}


		// Spot stage. The same fade rule is used; spots1 and spots3 also move the hand hint.
		if (col.gameObject.name == "spots1") {
			GameObject.Find("spots1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spots1").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spots1").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spots1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spots1").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spots2").GetComponent<BoxCollider>().enabled=true;
				
				
				GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud15").GetComponent<ParticleSystem>().Play();
				
			}
		}

		// Second spot. It unlocks spots3 and plays feedback but leaves the hint unchanged.
		if (col.gameObject.name == "spots2") {
			GameObject.Find("spots2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spots2").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spots2").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spots2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spots2").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spots3").GetComponent<BoxCollider>().enabled=true;
				
				
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud16").GetComponent<ParticleSystem>().Play();
			}
		}


		// Third spot. It unlocks spots4 and moves the hint from hand18 to hand19.
		if (col.gameObject.name == "spots3") {
			GameObject.Find("spots3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spots3").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spots3").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spots3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spots3").GetComponent<SpriteRenderer>().enabled=false;
				
				GameObject.Find("spots4").GetComponent<BoxCollider>().enabled=true;
				
				
				GameObject.Find("hand19").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud16").GetComponent<ParticleSystem>().Play();
			}
		}



		// Last spot. No further spot collider is enabled; instead the hint is hidden and cage() is
		// scheduled.
		if (col.gameObject.name == "spots4") {
			GameObject.Find("spots4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find("spots4").GetComponent<SpriteRenderer> ().color.a - 0.4f);
			
			if(GameObject.Find("spots4").GetComponent<SpriteRenderer> ().color.a<=0)
			{
				
				GameObject.Find("spots4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("spots4").GetComponent<SpriteRenderer>().enabled=false;
				
				
				GameObject.Find("hand19").GetComponent<SpriteRenderer>().enabled=false;
				
				
				
				// cage() moves the "spot" object aside and enables the shampoo collider for the
				// next step.
				Invoke("cage",.01f);
			}
		}


		// Rat stage: the rat sprite and collider are turned off and the caged sprite is shown in
		// their place, all in one contact with no fade.
		if (col.gameObject.name == "rat") {
			GameObject.Find("rat").GetComponent<SpriteRenderer>().enabled=false;
			
			GameObject.Find("rat").GetComponent<BoxCollider>().enabled=false;
			
			GameObject.Find("ratCage1").GetComponent<SpriteRenderer>().enabled=true;
			
			
			// After 0.1 s boxBack() moves the cage and unlocks the oven object's collider.
			Invoke("boxBack",.1f);
		}
	}


	/// <summary>
	/// Called by Invoke from the spider1 block. It unlocks spider2 and shows its hint.
	/// </summary>
	public void one(){
		
		GameObject.Find("spider2").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;
		
	}

	/// <summary>
	/// Called from the spider2 block. It unlocks spider3.
	/// </summary>
	public void two(){
		GameObject.Find("spider3").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled=true;
		
	}


	/// <summary>
	/// Called from the spider3 block. It unlocks spider4.
	/// </summary>
	public void sthree(){
		GameObject.Find("spider4").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled=true;
		
	}


	/// <summary>
	/// Called from the spider4 block. It unlocks lizard1, linking the spider chain to the lizard.
	/// </summary>
	public void sfour(){
		GameObject.Find("lizard1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled=true;
		
	}
	/// <summary>
	/// Ends the creature part. The shower bottle is put aside, grid is moved in, the web-clearing
	/// object is enabled, and the first web becomes hittable.
	/// </summary>
	public void three(){
		
		// The drag component is removed before the MoveTo so it no longer acts on the bottle as
		// the tween carries it to its resting spot.
		Destroy(GameObject.Find("showerBottle").GetComponent<kitchen_Drag>());
		// (-6.3, -1.59, 0) is the same spot that webs, wallHole, dust and spot are later sent to
		// when their stage ends.
		iTween.MoveTo(GameObject.Find("showerBottle"),iTween.Hash("position",new Vector3((-6.3f),(-1.59f),0f)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3((4.4f),(-0.94f),0f)));
		
		// Both the collider and the Animator of webClear are switched on here; webClear's collider
		// is what then touches the webs.
		GameObject.Find("webClear").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("webClear").GetComponent<Animator>().enabled=true;
		GameObject.Find("spiderWeb").GetComponent<BoxCollider>().enabled=true;
		
		GameObject.Find("hand8").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled=false;
	}
	/// <summary>
	/// Starts the wall part. It moves webs aside, brings grid back to the same spot, enables the
	/// paint object and wall1, and moves the hint from hand10 to hand11.
	/// </summary>
	public void four(){
		
		iTween.MoveTo(GameObject.Find("webs"),iTween.Hash("position",new Vector3((-6.3f),(-1.59f),0f)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3((4.4f),(-0.94f),0f)));
		
		GameObject.Find("paint").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("paint").GetComponent<Animator>().enabled=true;
		GameObject.Find("wall1").GetComponent<BoxCollider>().enabled=true;

		GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand10").GetComponent<SpriteRenderer>().enabled=false;
		
	}

	/// <summary>
	/// Starts the dust part. It moves wallHole aside and enables dustClear and dust1. hand14 is
	/// shown, and no earlier hint is hidden here.
	/// </summary>
	public void five(){
		
		iTween.MoveTo(GameObject.Find("wallHole"),iTween.Hash("position",new Vector3((-6.3f),(-1.59f),0f)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3((4.4f),(-0.94f),0f)));
		
		GameObject.Find("dustClear").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("dustClear").GetComponent<Animator>().enabled=true;
		GameObject.Find("dust1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled=true;
	}


	/// <summary>
	/// Starts the spot part. It moves dust aside and slides grid1 into (4.4, -0.94) while grid
	/// moves on to x = 6.4, then unlocks spots1.
	/// </summary>
	public void spots(){
		iTween.MoveTo(GameObject.Find("dust"),iTween.Hash("position",new Vector3((-6.3f),(-1.59f),0f)));
		iTween.MoveTo(GameObject.Find("grid1"),iTween.Hash("position",new Vector3((4.4f),(-0.94f),0f)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3((6.4f),(-0.94f),0f)));
		
		GameObject.Find("spots1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled=true;
		
	}

	/// <summary>
	/// Ends the spot part. It sends "spot" aside and hides its sprite, pushes grid1 out to x = 8.4,
	/// and unlocks the shampoo with hint hand20.
	/// </summary>
	public void cage(){
		iTween.MoveTo(GameObject.Find("spot"),iTween.Hash("position",new Vector3((-6.3f),(-1.59f),0f)));
		// Because the sprite is hidden at once, the MoveTo on "spot" finishes out of sight.
		GameObject.Find("spot").GetComponent<SpriteRenderer>().enabled=false;
		
		
		iTween.MoveTo(GameObject.Find("grid1"),iTween.Hash("position",new Vector3((8.4f),(-0.94f),0f)));
		
		GameObject.Find("hand20").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("shampoo").GetComponent<BoxCollider>().enabled=true;
		
	}


	/// <summary>
	/// Called after the rat is caged. It tweens the cage to (7.4, -0.94) and enables the oven
	/// object's collider.
	/// </summary>
	public void boxBack(){
		
		// Both "time" and "speed" are passed to this MoveTo, so the cage's travel length depends
		// on how iTween settles between the two.
		iTween.MoveTo(GameObject.Find("cage"),iTween.Hash("position",new Vector3((7.4f),(-0.94f),0f),"time",1f,"speed",.2f));
		
		// Enabling openOwen's collider is the only way the shown code lets the sequence go on past
		// the rat.
		GameObject.Find("openOwen").GetComponent<BoxCollider>().enabled=true;
	}
}
