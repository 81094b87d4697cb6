/*
 * Runs a staged cleanup scene from trigger contacts: OnTriggerEnter matches the name of the object
 * it touched and advances whichever stage that object belongs to. Most stages end by enabling the
 * next target's BoxCollider and showing a "hand" hint sprite, so targets open one after another.
 * Finishing a group schedules one of the public step methods through Invoke; those methods tween
 * tools and grids aside with iTween and open the next group. Every object is looked up by name
 * with GameObject.Find at each use, and the hammer sequence shares the hammerPlacement and
 * countBolt counters on GameManager.Instance with a timed Invoke chain.
 */
using UnityEngine;
using UnityEngine.UI;

public class Reception_Collider : MonoBehaviour {
  void Start ()
  {
  }

  void Update ()
  { 
  }




/// <summary>
/// Each if compares the touched object's name against a distinct literal, so at most one branch
/// runs per contact. Because OnTriggerEnter fires once per entry, every fade step below needs the
/// dragged collider to leave and re-enter the target.
/// </summary>
void OnTriggerEnter(Collider col) {
				// Spider hit: the moving spider1 is paused and its collider disabled so it cannot
				// fire again. A hidden twin, spider11, is shown in its place, given gravity and a
				// looping linear spin, so the swapped sprite falls while turning.
				if (col.gameObject.name == "spider1") {
						Debug.Log("collision ");
						GameObject.Find("spider11").GetComponent<Rigidbody>().useGravity = true;
						iTween.Pause (GameObject.Find ("spider1"));
						GameObject.Find ("spider1").GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find("spider11").GetComponent<SpriteRenderer>().enabled = true;
						GameObject.Find("spider1").GetComponent<SpriteRenderer>().enabled = false;
						iTween.RotateBy(GameObject.Find("spider11"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
				GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				// The half-second Invoke delay means spider2 and its hint only become active after
				// this hit's effects have started.
				Invoke("one",0.5f);
						
			} 
		// Same swap for the second spider; its Invoke target, two, opens spider3.
		if (col.gameObject.name == "spider2") {
			Debug.Log("collision ");
			GameObject.Find("spider22").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause (GameObject.Find ("spider2"));
			GameObject.Find ("spider2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("spider22").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("spider2").GetComponent<SpriteRenderer>().enabled = false;
			iTween.RotateBy(GameObject.Find("spider22"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
				GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
				Invoke("two",0.5f);
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			} 
		// Third spider. Here sthree opens spider4 and hand4 rather than another Invoke name in the
		// numbered pattern.
		if (col.gameObject.name == "spider3") {
			Debug.Log("collision ");
			GameObject.Find("spider33").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause (GameObject.Find ("spider3"));
			GameObject.Find ("spider3").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("spider33").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("spider3").GetComponent<SpriteRenderer>().enabled = false;
			iTween.RotateBy(GameObject.Find("spider33"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
				GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
				Invoke("sthree",0.5f);
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		} 
		// Fourth spider. Its follow-up, sfour, stops the cokrochS audio and opens lizard1 with
		// hint hand7.
		if (col.gameObject.name == "spider4") {
			Debug.Log("collision ");
			GameObject.Find("spider44").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause (GameObject.Find ("spider4"));
			GameObject.Find ("spider4").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("spider44").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("spider4").GetComponent<SpriteRenderer>().enabled = false;
			iTween.RotateBy(GameObject.Find("spider44"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
				GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
				Invoke("sfour",0.5f);
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		} 
		// Lizard hit uses the same swap-and-fall steps as the spiders. Its step method, three,
		// closes the spray tool and opens the web stage.
		if (col.gameObject.name == "lizard1") {
			Debug.Log("collision ");
			GameObject.Find("lizard11").GetComponent<Rigidbody>().useGravity = true;
			iTween.Pause (GameObject.Find ("lizard1"));
			GameObject.Find ("lizard1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("lizard11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("lizard1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.RotateBy(GameObject.Find("lizard11"),iTween.Hash("z",-45f,"speed",300f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
				GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
				Invoke("three",0.5f);
			} 
		// Web fade: each contact forces RGB to white and subtracts 0.4 from alpha. Starting from
		// alpha 1, that gives 0.6, then about 0.2, then about -0.2, so the third contact passes
		// the <= 0 test.
		if (col.gameObject.name == "spiderWeb") {
			GameObject.Find("spiderWeb").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb").GetComponent<SpriteRenderer>().color.a <= 0){
				GameObject.Find("spiderWeb").GetComponent<SpriteRenderer>().enabled = false;
				// Enabling spiderWeb1's collider only after this web is gone keeps the webs
				// cleared in order.
				GameObject.Find("spiderWeb1").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("spiderWeb").GetComponent<BoxCollider>().enabled = false;
			}
		}
		// Second web. It plays the click sound and the Gud4 particles on clearing, while some
		// other webs clear silently.
		if (col.gameObject.name == "spiderWeb1") {
			GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a <= 0){
				GameObject.Find("spiderWeb1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud4").GetComponent<ParticleSystem>().Play();
			}
		}
		// Third web. Clearing it moves the hint from hand8 to hand9.
		if (col.gameObject.name == "spiderWeb2") {
			GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand9").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand8").GetComponent<SpriteRenderer>().enabled = false;
				
			}
		}
		if (col.gameObject.name == "spiderWeb3") {
			GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb4").GetComponent<BoxCollider>().enabled = true;
			}
		}
		// Fifth web. Clearing it moves the hint from hand9 to hand10 and plays the click and Gud5
		// effects.
		if (col.gameObject.name == "spiderWeb4") {
			GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb4").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb5").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand10").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand9").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud5").GetComponent<ParticleSystem>().Play();
			}
		}
		if (col.gameObject.name == "spiderWeb5") {
			GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb5").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb5").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb6").GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (col.gameObject.name == "spiderWeb6") {
			GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb6").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb6").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spiderWeb7").GetComponent<BoxCollider>().enabled = true;
			}
		}
		// Last web. Clearing it also shuts down the "webs" tool by disabling its collider and
		// removing its Reception_Drag, so it can no longer be dragged.
		if (col.gameObject.name == "spiderWeb7") {
			GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spiderWeb7").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spiderWeb7").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("webs").GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("webs").GetComponent<Reception_Drag>());
				// Component removal by Destroy completes at the end of the frame, and four runs on
				// a later frame through Invoke, where it tweens the tool away and opens the wall
				// stage.
				Invoke("four",0.01f);
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud6").GetComponent<ParticleSystem>().Play();
			}
		}
		// Wall fade uses the same 0.4 alpha steps as the webs, so three contacts clear a wall that
		// starts fully opaque. Clearing wall1 opens wall2 and moves the hint from hand11 to
		// hand12.
		if (col.gameObject.name == "wall1") {
			GameObject.Find("wall1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("wall1").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("wall1").GetComponent<SpriteRenderer>().color.a <= 0){
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud7").GetComponent<ParticleSystem>().Play();
				GameObject.Find("wall1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("wall1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("wall2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand12").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = false;
			}
		}
		if (col.gameObject.name == "wall2") {
			GameObject.Find("wall2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("wall2").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("wall2").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("wall2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("wall2").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("wall3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand13").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand12").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud8").GetComponent<ParticleSystem>().Play();
			}
		}
		// Final wall: hides hand13, disables the wallHole tool and strips its drag component, then
		// defers five to move on to dust.
		if (col.gameObject.name == "wall3") {
			GameObject.Find("wall3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("wall3").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("wall3").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("wall3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("wall3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("hand13").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("wallHole").GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("wallHole").GetComponent<Reception_Drag>());
				Invoke("five",0.01f);
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud9").GetComponent<ParticleSystem>().Play();
			}
		}
		// Dust fade, same alpha stepping. Each cleared patch opens the next and advances the hint
		// from hand14 to hand15 to hand16.
		if (col.gameObject.name == "dust1") {
			GameObject.Find("dust1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("dust1").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("dust1").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("dust1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("dust1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("dust2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud10").GetComponent<ParticleSystem>().Play();
			}
		}
		if (col.gameObject.name == "dust2") {
			GameObject.Find("dust2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("dust2").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("dust2").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("dust2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("dust2").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("dust3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand15").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud11").GetComponent<ParticleSystem>().Play();
			}
		}
		// Last dust patch: retires the "dust" tool as the other tools are retired, then spots
		// opens the spot stage.
		if (col.gameObject.name == "dust3") {
			GameObject.Find("dust3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("dust3").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("dust3").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("dust3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("dust3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("hand16").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("dust").GetComponent<BoxCollider>().enabled = false;
				Destroy(GameObject.Find("dust").GetComponent<Reception_Drag>());
				Invoke("spots",0.01f);
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud12").GetComponent<ParticleSystem>().Play();
			}
		}
		// Spot fade, same stepping. Hints move hand17 to hand18 after spots1 and hand18 to hand19
		// after spots3.
		if (col.gameObject.name == "spots1") {
			GameObject.Find("spots1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spots1").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spots1").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spots1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spots1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spots2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud13").GetComponent<ParticleSystem>().Play();
			}
		}
		if (col.gameObject.name == "spots2") {
			GameObject.Find("spots2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spots2").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spots2").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spots2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spots2").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spots3").GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (col.gameObject.name == "spots3") {
			GameObject.Find("spots3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spots3").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spots3").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spots3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spots3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("spots4").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand19").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud14").GetComponent<ParticleSystem>().Play();
			}
		}
		// Last spot: hides hand19 and defers cage, which brings in the cage and enables rat1.
		if (col.gameObject.name == "spots4") {
			GameObject.Find("spots4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,GameObject.Find("spots4").GetComponent<SpriteRenderer>().color.a-0.4f);
			if(GameObject.Find("spots4").GetComponent<SpriteRenderer>().color.a<= 0){
				GameObject.Find("spots4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("spots4").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("click1").GetComponent<AudioSource>().Play();
				GameObject.Find("Gud15").GetComponent<ParticleSystem>().Play();
				GameObject.Find("hand19").GetComponent<SpriteRenderer>().enabled = false;
				Invoke("cage",0.01f);
			}
		}
		// Rat caught: the rat sprite and collider are turned off and ratCage1 is shown in their
		// place. boxBack then slides the cage out and brings in the clear object.
		if (col.gameObject.name == "rat1") {
			GameObject.Find("rat1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("rat1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ratCage1").GetComponent<SpriteRenderer>().enabled = true;
			Invoke("boxBack",0.1f);
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud15").GetComponent<ParticleSystem>().Play();
		}
		// Bolt hit: the bolt's Animator is stopped, and the hammer's collider is disabled until
		// hammerRotateZero1 turns it back on, so the hammer cannot strike another bolt mid-swing.
		if (col.gameObject.name == "bolt1") {
			GameObject.Find("bolt1").GetComponent<Animator>().enabled = false;
			GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = false;
			// Each bolt removes the hammer's drag component here, and hammerRotateZero1 adds a
			// Reception_Drag to the hammer after every strike, so it holds one at a time.
			Destroy(GameObject.Find("hammer").GetComponent<Reception_Drag>());
			// From this contact the chain runs hammerPlacment at 0.2 s, hammerRotate at 0.7 s,
			// hammerRotateZero at 1.2 s, hammerRotate1 at 1.7 s and hammerRotateZero1 at 2.2 s.
			Invoke("hammerPlacment",0.2f);
		}

		// Bolts 2 to 4 repeat the bolt1 steps. Which bolt is nailed is decided by countBolt in
		// hammerRotate1, not by which branch ran here.
		if (col.gameObject.name == "bolt2") {
			GameObject.Find("bolt2").GetComponent<Animator>().enabled = false;
			GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = false;
			Destroy(GameObject.Find("hammer").GetComponent<Reception_Drag>());
			
			Invoke("hammerPlacment",0.2f);
		}
		if (col.gameObject.name == "bolt3") {
			GameObject.Find("bolt3").GetComponent<Animator>().enabled = false;
			GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = false;
			Destroy(GameObject.Find("hammer").GetComponent<Reception_Drag>());
			
			Invoke("hammerPlacment",0.2f);
		}
		if (col.gameObject.name == "bolt4") {
			GameObject.Find("bolt4").GetComponent<Animator>().enabled = false;
			GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = false;
			Destroy(GameObject.Find("hammer").GetComponent<Reception_Drag>());
			
			Invoke("hammerPlacment",0.2f);
		}
}
	//functions
	
	public void one(){
		// Invoked by the spider1 branch: opens spider2 and shows its hint.
		GameObject.Find("spider2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void two(){ 
		// Invoked by the spider2 branch: opens spider3 and shows hand3.
		GameObject.Find("spider3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void sthree(){ 
		// Invoked by the spider3 branch: opens spider4 and shows hand4.
		GameObject.Find("spider4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void sfour(){ 
		// Invoked by the spider4 branch: ends the spider group by stopping its sound and opening
		// the lizard.
		GameObject.Find("cokrochS").GetComponent<AudioSource>().Stop();
		GameObject.Find("lizard1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void three(){
		// Invoked after the lizard hit. It removes the spray bottle's drag component before
		// tweening the bottle to the off-side position (-6.3, -1.59, 0).
		GameObject.Find("lizardS").GetComponent<AudioSource>().Stop();
		Destroy(GameObject.Find("showerBottle").GetComponent<Reception_Drag>());
		iTween.MoveTo(GameObject.Find("showerBottle"),iTween.Hash("position",new Vector3(-6.3f,-1.59f,0)));
		// grid goes to (4.4, -0.94, 0). four and five send the outgoing tool and the grid to these
		// same two positions.
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0)));
		// Turns on webClear's collider and Animator and opens the first web, so only spiderWeb
		// takes hits at this point.
		GameObject.Find("webClear").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("webClear").GetComponent<Animator>().enabled = true;
		GameObject.Find("spiderWeb").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand8").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hand7").GetComponent<SpriteRenderer>().enabled = false;
	}
	public void four(){
		// Invoked after the last web: parks the webs tool and grid as three does, then starts the
		// paint tool and opens wall1 with hand11.
		iTween.MoveTo(GameObject.Find("webs"),iTween.Hash("position",new Vector3(-6.3f,-1.59f,0)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0)));
		GameObject.Find("paint").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("paint").GetComponent<Animator>().enabled = true;
		GameObject.Find("wall1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hand10").GetComponent<SpriteRenderer>().enabled = false;
	}
	public void five(){
		// Invoked after the last wall: parks the wallHole tool and grid, starts dustClear and
		// opens dust1. hand13 was already hidden in the wall3 branch, so no hint is switched off
		// here.
		iTween.MoveTo(GameObject.Find("wallHole"),iTween.Hash("position",new Vector3(-6.3f,-1.59f,0)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0)));
		GameObject.Find("dustClear").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("dustClear").GetComponent<Animator>().enabled = true;
		GameObject.Find("dust1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand14").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void cage(){
		// Invoked after the last spot: the cage tweens into (4.4, -0.94), the spot where the grid
		// has been parked, and gets its collider enabled along with rat1's.
		iTween.MoveTo(GameObject.Find("cage"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0f)));
		GameObject.Find("cage").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("rat1").GetComponent<BoxCollider>().enabled = true;
		iTween.MoveTo(GameObject.Find("spot"),iTween.Hash("position",new Vector3(-6.3f,-1.59f,0)));
		GameObject.Find("spot").GetComponent<SpriteRenderer>().enabled = false;
		// grid1 moves further out to x = 8.4, and the spot object is hidden as it tweens away.
		iTween.MoveTo(GameObject.Find("grid1"),iTween.Hash("position",new Vector3(8.4f,-0.94f,0)));
		GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void boxBack(){
		// Invoked 0.1 s after the rat is caged: stops the rat sound and slides the cage out to x =
		// 7.4.
		GameObject.Find("ratSound").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("cage"),iTween.Hash("position",new Vector3(7.4f,-0.94f,0),"time",1f,"speed",0.2f));
		// Brings in the clear object and enables its collider, then swaps the hint from hand5 to
		// hand18 and resets hand18's rotation to zero.
		iTween.MoveTo(GameObject.Find("clear"),iTween.Hash("position",new Vector3(2.98f,-2.2f,0),"time",1f,"speed",1f));
		GameObject.Find("clear").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled = true;
		iTween.RotateTo(GameObject.Find("hand18"),iTween.Hash("rotation",new Vector3(0,0,0)));
	}
	public void spots(){
		// Invoked after the last dust patch: parks the dust tool, pulls grid1 into x = 4.4 and
		// shifts grid out to x = 6.4.
		iTween.MoveTo(GameObject.Find("dust"),iTween.Hash("position",new Vector3(-6.3f,-1.59f,0)));
		iTween.MoveTo(GameObject.Find("grid1"),iTween.Hash("position",new Vector3(4.4f,-0.94f,0)));
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position",new Vector3(6.4f,-0.94f,0)));
		// Opens the first spot and shows hand17.
		GameObject.Find("spots1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hand17").GetComponent<SpriteRenderer>().enabled = true;
	}
	public void hammerPlacment(){
		// The counter lives on GameManager.Instance rather than this component, and nothing in
		// this class resets it. Counts 1 to 4 each pick a fixed strike position near a bolt; any
		// other count leaves the hammer where it is, but the rotate chain below still runs.
		GameManager.Instance.hammerPlacement++;
		if (GameManager.Instance.hammerPlacement==1) {
			iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-0.82f,-1.87f,0f)));
		}
		if (GameManager.Instance.hammerPlacement==2) {
			iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-0.56f,-1.6f,0f)));
		}
		if (GameManager.Instance.hammerPlacement==3) {
			iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-0.19f,-1.68f,0f)));
		}
		if (GameManager.Instance.hammerPlacement==4) {
			iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-0.05f,-1.96f,0f)));
		}
		// The rest of the strike follows in 0.5 s steps: down, up, down, then reset in
		// hammerRotateZero1.
		Invoke("hammerRotate",0.5f);

		

	}
	public void hammerRotate(){
		// First swing down to -31.48 degrees about z, with the hammerS sound.
		iTween.RotateTo(GameObject.Find("hammer"),iTween.Hash("rotation",new Vector3(0,0,-31.48f)));
		GameObject.Find("hammerS").GetComponent<AudioSource>().Play();
		Invoke("hammerRotateZero",0.5f);
	}
	public void hammerRotateZero(){
		// Lifts the hammer back to zero rotation between the two swings.
		iTween.RotateTo(GameObject.Find("hammer"),iTween.Hash("rotation",new Vector3(0,0,0)));
		Invoke("hammerRotate1",0.5f);
	}
	public void hammerRotate1(){
		// Second swing. It also advances countBolt, so each bolt contact adds one to
		// hammerPlacement and one to countBolt, keeping the two counters in step.
		iTween.RotateTo(GameObject.Find("hammer"),iTween.Hash("rotation",new Vector3(0,0,-31.48f)));
		GameObject.Find("hammerS").GetComponent<AudioSource>().Play();
		GameManager.Instance.countBolt++;
		// Counts 1 to 3 reveal the nailed-bolt sprite for that bolt. Count 4 reveals bolt44, shows
		// hand21 and starts p1's collider and Animator, opening whatever follows the hammer stage.
		if (GameManager.Instance.countBolt==1) {
			GameObject.Find("bolt11").GetComponent<SpriteRenderer>().enabled = true;
		}
		if (GameManager.Instance.countBolt==2) {
			GameObject.Find("bolt22").GetComponent<SpriteRenderer>().enabled = true;
		}
		if (GameManager.Instance.countBolt==3) {
			GameObject.Find("bolt33").GetComponent<SpriteRenderer>().enabled = true;
		}
		if (GameManager.Instance.countBolt==4) {
			GameObject.Find("bolt4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("bolt44").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("hand21").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("p1").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("p1").GetComponent<Animator>().enabled = true;
		}
		Invoke("hammerRotateZero1",0.5f);
	}
	public void hammerRotateZero1(){
		// Resets the hammer after a strike. Its collider is re-enabled, it tweens back to (-0.98,
		// -1.05), and a fresh Reception_Drag is added so the player can drag it again.
		iTween.RotateTo(GameObject.Find("hammer"),iTween.Hash("rotation",new Vector3(0,0,0)));
		GameObject.Find("hammer").GetComponent<BoxCollider>().enabled = true;
		iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-0.98f,-1.05f,0)));
		GameObject.Find("hammer").AddComponent<Reception_Drag>();
		// Hands the target on by one: after count 1 bolt2 becomes hittable and bolt1 is closed,
		// and so on up to bolt4.
		if (GameManager.Instance.countBolt==1) {
			GameObject.Find("bolt2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("bolt1").GetComponent<BoxCollider>().enabled = false;
		}
		if (GameManager.Instance.countBolt==2) {
			GameObject.Find("bolt3").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("bolt2").GetComponent<BoxCollider>().enabled = false;
		}
		if (GameManager.Instance.countBolt==3) {
			GameObject.Find("bolt4").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("bolt3").GetComponent<BoxCollider>().enabled = false;
		}
		// After the fourth strike, bolt4 is closed, a second MoveTo sends the hammer to x = -9.98,
		// the hint is hidden and the final click and Gud16 effects play.
		if (GameManager.Instance.countBolt==4) {
			GameObject.Find("bolt4").GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(GameObject.Find("hammer"),iTween.Hash("position",new Vector3(-9.98f,-1.05f,0)));
			GameObject.Find("hand18").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
			GameObject.Find("Gud16").GetComponent<ParticleSystem>().Play();
		}
	}

}
