/*
 * Makes a scene object draggable with the mouse and drives a step-by-step kitchen cleanup,
 * choosing each step by the object's name. OnMouseDown records the grab offset and the press
 * position, then swaps in tools or toggles sprites. OnMouseDrag moves the object while isDrag is
 * set, plays looping rub or spray sounds, and clears isDrag when certain items reach a target
 * rectangle. OnMouseUp snaps unplaced objects back and stops the sounds. Placement and scheduled
 * public methods chain shampoo, sponge, tap on, tap off, plate1, plate2 and cup, ending in final,
 * which shows kitchen_Main's next button. The press position lives in GameManager.Instance, so
 * every instance shares one slot.
 */
using System;
using UnityEngine;


/// <summary>
/// The OnMouse callbacks need a collider. The steps below also enable and disable these
/// BoxColliders to decide which objects can be pressed next.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class kitchen_Drag : MonoBehaviour
{
    /// <summary>
    /// Set on every press. It is cleared when the object is placed in its target, which stops it
    /// following the cursor and keeps OnMouseUp from snapping it back.
    /// </summary>
    bool isDrag;
    /// <summary>
    /// Only the z (depth) of this screen position is used, both here and in OnMouseDrag.
    /// </summary>
    Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the cursor at press time. Example: object at (1,0,0),
    /// cursor mapped to (0.8,0.1,0), so offset is (0.2,-0.1,0); a later cursor point of (2,1,0)
    /// puts the object at (2.2,0.9,0).
    /// </summary>
    Vector3 offset;
    void OnMouseDown()

    {
        // The grab offset is measured at the object's depth from the camera; the same z is used
        // while dragging so the object keeps its grab offset.
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        offset = gameObject.transform.position - 		Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));
        // One shared slot in the GameManager singleton. Each press overwrites it, and OnMouseUp
        // reads it back to return the object.
        GameManager.Instance.oldPosition =gameObject.transform.position;
        // The cursor stays hidden until OnMouseUp shows it again.
        Cursor.visible = false;
        ActionDownEvent?.Invoke();
        isDrag = true;
        // Each tool-holder block follows the same pattern: the tool object is tweened to
        // (3.3,-1.59,0) and its collider enabled so it can be dragged next. The holder's collider
        // and animator are disabled so it cannot start the swap again.
        if (gameObject.transform.name == "shower")
        {
            iTween.MoveTo(GameObject.Find("showerBottle"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0.0f)));
            GameObject.Find("showerBottle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("shower").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("shower").GetComponent<Animator>().enabled = false;
        }
        if (gameObject.transform.name == "webClear")
        {
            iTween.MoveTo(GameObject.Find("webs"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0.0f)));
            GameObject.Find("webs").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("webClear").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("webClear").GetComponent<Animator>().enabled = false;
        }
        if (gameObject.transform.name == "paint")
        {
            iTween.MoveTo(GameObject.Find("wallHole"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0.0f)));
            GameObject.Find("wallHole").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("paint").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("paint").GetComponent<Animator>().enabled = false;
        }
        if (gameObject.transform.name == "dustClear")
        {
            iTween.MoveTo(GameObject.Find("dust"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0.0f)));
            GameObject.Find("dust").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("dustClear").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("dustClear").GetComponent<Animator>().enabled = false;
        }
        if (gameObject.transform.name == "foam")
        {
            iTween.MoveTo(GameObject.Find("spot"), iTween.Hash("position", new Vector3(3.3f, -1.59f, 0.0f)));
            GameObject.Find("spot").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("foam").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("foam").GetComponent<Animator>().enabled = false;
        }
        // Pressing the closed oven plays a click, shows the open oven and the rat, and disables
        // its own collider. cage1 runs 0.1 seconds later.
        if (gameObject.transform.name == "closeOwen")
        {
            GameObject.Find("click").GetComponent<AudioSource>().Play();
            GameObject.Find("closeOwen").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("closeOwen").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("openOwen").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("rat").GetComponent<SpriteRenderer>().enabled = true;
            Invoke("cage1", 0.1f);
        }
        // Closing the oven again swaps the sprites back. spiderWork runs 1 second later and
        // disables openOwen's collider, so this toggle ends there.
        if (gameObject.transform.name == "openOwen")
        {
            GameObject.Find("click").GetComponent<AudioSource>().Play();
            GameObject.Find("openOwen").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("closeOwen").GetComponent<SpriteRenderer>().enabled = true;
            Invoke("spiderWork", 1.0f);
        }
        // While shampoo or sponch is held, hand21 replaces that item's hint hand. OnMouseUp hides
        // hand21 again.
        if (gameObject.transform.name == "shampoo")
        {
            GameObject.Find("hand20").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand21").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (gameObject.transform.name == "sponch")
        {
            GameObject.Find("hand22").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("hand21").GetComponent<SpriteRenderer>().enabled = true;
        }
    }
    /// <summary>
    /// Runs every frame while the button stays held after a press on this collider. The position is
    /// applied first, so the name checks below test the updated transform.position.
    /// </summary>
    void OnMouseDrag()   
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // Computed on every frame but only applied while isDrag is true.
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // A placed item is left to its own tween.
        if (isDrag == true)
            transform.position = curPosition;
        // Raised every drag frame, even when the object was not moved.
        ActionMoveEvent?.Invoke();
        // The isPlaying checks stop the particle and sound from restarting every frame. OnMouseUp
        // stops them.
        if (gameObject.transform.name == "showerBottle")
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
        // wallHole, sponch, webs, dust and spot all share the one rubbing AudioSource.
        if (gameObject.transform.name == "wallHole")
        {
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }
        }
        if (gameObject.transform.name == "sponch")
        {
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }
        }
        if (gameObject.transform.name == "webs")
        {
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }
        }
        if (gameObject.transform.name == "dust")
        {
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }
        }
        if (gameObject.transform.name == "spot")
        {
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }
        }
        // Target rectangle for shampoo: x strictly between -3.42 and 0.03, y strictly between -4
        // and 2. At (-1,0) it is placed; at (0.5,0) it fails the x<0.03 test. Once placed, its
        // collider is disabled and shampooOut follows 1 second later.
        if (gameObject.transform.name == "shampoo")
        {
            if (transform.position.x > -3.42f)
            {
                if (transform.position.x < 0.03f)
                {
                    if (transform.position.y > -4.0f)
                    {
                        if (transform.position.y < 2.0f)
                        {
                            if (isDrag == true)
                            {
                                isDrag = false;
                                GameObject.Find("shampoo").GetComponent<BoxCollider>().enabled = false;
                                Invoke("shampooOut", 1.0f);
                            }
                        }
                    }
                }
            }
        }
        // The sponge rectangle is wider (x up to 2.03). Each frame inside raises the bubble alpha
        // by 0.01 and forces its RGB to white. From alpha a, it takes about (1-a)/0.01 frames of
        // scrubbing to finish.
        if (gameObject.transform.name == "sponch")
        {
            if (transform.position.x > -3.42f)
            {
                if (transform.position.x < 2.03f)
                {
                    if (transform.position.y > -4.0f)
                    {
                        if (transform.position.y < 2.0f)
                        {
                            GameObject.Find("bubble").GetComponent<SpriteRenderer>().enabled = true;
                            GameObject.Find("liquid1").GetComponent<SpriteRenderer>().enabled = false;
                            GameObject.Find("bubble").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, GameObject.Find("bubble").GetComponent<SpriteRenderer>().color.a + 0.01f);
                            // This check keeps passing on every later frame while the sponge is
                            // still over the sink, so isDrag keeps the finish to once per press.
                            if (GameObject.Find("bubble").GetComponent<SpriteRenderer>().color.a >= 1.0f)
                            {
                                // Finishing hides the three mud sprites and tweens the sponge to
                                // (-3.47,-2.81). It also shows the hand23 hint and enables the
                                // handle collider, which starts the tap step.
                                if (isDrag == true)
                                {
                                    isDrag = false;
                                    GameObject.Find("click1").GetComponent<AudioSource>().Play();
                                    GameObject.Find("Gud17").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("plate1Mud").GetComponent<SpriteRenderer>().enabled = false;
                                    GameObject.Find("plate2Mud").GetComponent<SpriteRenderer>().enabled = false;
                                    GameObject.Find("cupMud").GetComponent<SpriteRenderer>().enabled = false;
                                    iTween.MoveTo(GameObject.Find("sponch"), iTween.Hash("position", new Vector3(-3.47f, -2.81f, 0.0f)));
                                    GameObject.Find("hand23").GetComponent<SpriteRenderer>().enabled = true;
                                    GameObject.Find("handle").GetComponent<BoxCollider>().enabled = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        // Dragging the tap handle queues its timers once, while the handle is free and its first
        // step is still to come; the water steps start at 1, 2, 4 and 6 seconds.
        if (gameObject.transform.name == "handle" && GetComponent<BoxCollider>().enabled && !IsInvoking("waterLayer"))
        {
            // waterLayer disables the handle collider at 1 second, which shuts the gate above. The
            // rest of the queued steps still run.
            GameObject.Find("hand23").GetComponent<SpriteRenderer>().enabled = false;
            Invoke("waterLayer", 1.0f);
            Invoke("water", 2.0f);
            Invoke("waterBubble", 4.0f);
            Invoke("waterOff", 6.0f);
        }
        
        // Turning the water off runs backwards: bubbles go first, then the stream and sound, then
        // the water sprite, which also lets the first plate be dragged. They are queued once, as for
        // the tap handle.
        if (gameObject.transform.name == "handleOff" && GetComponent<BoxCollider>().enabled && !IsInvoking("waterLayer1"))
        {
            // waterLayer1 disables the handleOff collider at 2 seconds. This keeps the sequence
            // from being queued again once it is no longer pending.
            Invoke("waterBubble1",1.0f);
            Invoke("waterLayer1", 2.0f);
            Invoke("water1", 3.0f);
        }
        // plate1, plate2 and cup share one target rectangle: x between -4.55 and 2.11, y between
        // 1.33 and 4. Each placement plays the click and Gud18 effect, locks the item, and 0.5
        // seconds later runs a method that shelves it and unlocks the next item.
        if (gameObject.transform.name == "plate1")
        {
            if (transform.position.x > -4.55f)
            {
                if (transform.position.x < 2.11f)
                {
                    if (transform.position.y > 1.33f)
                    {
                        if (transform.position.y < 4.0f)
                        {
                            if (isDrag == true)
                            {
                                isDrag = false;
                                GameObject.Find("click1").GetComponent<AudioSource>().Play();
                                GameObject.Find("Gud18").GetComponent<ParticleSystem>().Play();
                                GameObject.Find("plate1").GetComponent<BoxCollider>().enabled = false;
                                GameObject.Find("plate1").GetComponent<Animator>().enabled = false;
                                Invoke("plate11", 0.5f);
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "plate2")
        {
            if (transform.position.x > -4.55f)
            {
                if (transform.position.x < 2.11f)
                {
                    if (transform.position.y > 1.33f)
                    {
                        if (transform.position.y < 4.0f)
                        {
                            if (isDrag == true)
                            {
                                isDrag = false;
                                GameObject.Find("click1").GetComponent<AudioSource>().Play();
                                GameObject.Find("Gud18").GetComponent<ParticleSystem>().Play();
                                GameObject.Find("plate2").GetComponent<BoxCollider>().enabled = false;
                                GameObject.Find("plate2").GetComponent<Animator>().enabled = false;
                                Invoke("plate22", 0.5f);
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "cup")
        {
            if (transform.position.x > -4.55f)
            {
                if (transform.position.x < 2.11f)
                {
                    if (transform.position.y > 1.33f)
                    {
                        if (transform.position.y < 4.0f)
                        {
                            if (isDrag == true)
                            {
                                isDrag = false;
                                GameObject.Find("click1").GetComponent<AudioSource>().Play();
                                GameObject.Find("Gud18").GetComponent<ParticleSystem>().Play();
                                GameObject.Find("cup").GetComponent<BoxCollider>().enabled = false;
                                GameObject.Find("cup").GetComponent<Animator>().enabled = false;
                                Invoke("cup11", 0.5f);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Runs once when the button is released after a press on this object.
    /// </summary>
    void OnMouseUp()
    {
        Cursor.visible = true;
        ActionUpEvent?.Invoke();
        // A released object snaps back to where it was pressed, unless it was placed in this press;
        // a placed item is moved by its own tween.
        if (isDrag == true)
            gameObject.transform.position = GameManager.Instance.oldPosition;
        if (gameObject.transform.name == "showerBottle")
        {
            GameObject.Find("spray").GetComponent<ParticleSystem>().Stop();
        }
        // Hides the hold-time hand shown in OnMouseDown for shampoo and sponch.
        if (gameObject.transform.name == "shampoo")
        {
            GameObject.Find("hand21").GetComponent<SpriteRenderer>().enabled = false;
        }
        if (gameObject.transform.name == "sponch")
        {
            GameObject.Find("hand21").GetComponent<SpriteRenderer>().enabled = false;
        }
        if (gameObject.transform.name == "showerBottle")
        {
            GameObject.Find("spray").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("showerS").GetComponent<AudioSource>().Stop();
        }
        // Each rubbing object stops the shared rubbing sound it started during the drag.
        if (gameObject.transform.name == "wallHole")
        {
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
        }
        if (gameObject.transform.name == "webs")
        {
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
        }
        if (gameObject.transform.name == "dust")
        {
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
        }
        if (gameObject.transform.name == "sponch")
        {
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
        }
        if (gameObject.transform.name == "spot")
        {
            GameObject.Find("rubing").GetComponent<AudioSource>().Stop();
        }
    }
    /// <summary>
    /// Runs 0.1 seconds after the oven opens. It tweens the cage into place and enables the cage
    /// and rat colliders so they can be used.
    /// </summary>
    public void cage1()
    {
        iTween.MoveTo(GameObject.Find("cage"), iTween.Hash("position", new Vector3(2.4f, -0.94f, 0.0f)));
        GameObject.Find("cage").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("rat").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Runs 1 second after the oven closes. It locks the oven, enables spider1's collider, swaps
    /// the handOwen hint for hand1, and tweens the grid aside.
    /// </summary>
    public void spiderWork()
    {
        GameObject.Find("openOwen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("spider1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("handOwen").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(4.4f, -0.94f, 0.0f)));
    }
    /// <summary>
    /// Runs 1 second after shampoo is placed. It tweens the bottle to a pouring pose tilted 60
    /// degrees on z. showliquid and backShampoo are timed from this call, so they land 1.5 and 2
    /// seconds after placement.
    /// </summary>
    public void shampooOut()
    {
        iTween.MoveTo(GameObject.Find("shampoo"), iTween.Hash("position", new Vector3(-2.24f, -2.2f, 0.0f)));
        iTween.RotateTo(GameObject.Find("shampoo"), iTween.Hash("rotation", new Vector3(0.0f,190.0f,60.0f)));
        Invoke("showliquid", 0.5f);
        Invoke("backShampoo", 1.0f);
    }
    /// <summary>
    /// Enabling the sponge collider here is what lets the sponge step begin.
    /// </summary>
    public void showliquid()
    {
        GameObject.Find("liquid1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("sponch").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud17").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Tilts the bottle back to z 0, tweens it to its resting point, and shows the hand22 hint for
    /// the sponge.
    /// </summary>
    public void backShampoo()
    {
        GameObject.Find("hand22").GetComponent<SpriteRenderer>().enabled = true;
        iTween.RotateTo(GameObject.Find("shampoo"), iTween.Hash("rotation", new Vector3(0.0f, 190.0f,0.0f)));
        iTween.MoveTo(GameObject.Find("shampoo"), iTween.Hash("position", new Vector3(-4.14f, -1.22f, 0.0f)));
    }
    /// <summary>
    /// Tap step at 1 second. The isPlaying guard stops the water sound from restarting, and
    /// disabling the handle closes the queueing gate in OnMouseDrag.
    /// </summary>
    public void waterLayer()
    {
        if (!GameObject.Find("waterSound").GetComponent<AudioSource>().isPlaying)
        {
            GameObject.Find("waterSound").GetComponent<AudioSource>().Play();
        }
        GameObject.Find("waterLayer").GetComponent<ParticleSystem>().Play();
        GameObject.Find("handle").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Tap step at 2 seconds: the water sprites appear.
    /// </summary>
    public void water()
    {
      GameObject.Find("water").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("water1").GetComponent<SpriteRenderer>().enabled = true;
    }
    /// <summary>
    /// Tap step at 4 seconds: sinkBubble replaces the foam sprite built up by the sponge.
    /// </summary>
    public void waterBubble()
    {
        GameObject.Find("sinkBubble").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bubble").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Tap step at 6 seconds: enables handleOff so dragging it can turn the water off, and shows
    /// the hint.
    /// </summary>
    public void waterOff()
    {
        GameObject.Find("handleOff").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hand23").GetComponent<SpriteRenderer>().enabled = true;
    }
    /// <summary>
    /// Off step at 1 second after the handleOff drag.
    /// </summary>
    public void waterBubble1()
    {
        GameObject.Find("sinkBubble").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Off step at 2 seconds. It stops the stream and sound, sets GameManager.Instance.used1 to
    /// false, and disables handleOff, which closes its queueing gate.
    /// </summary>
    public void waterLayer1()
    {
        GameObject.Find("waterLayer").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("waterSound").GetComponent<AudioSource>().Stop();
        GameManager.Instance.used1 = false;
        GameObject.Find("handleOff").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("hand23").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Off step at 3 seconds. It hides the water sprite, swaps the hint to hand24, and enables
    /// plate1's collider and animator to start the dish chain.
    /// </summary>
    public void water1()
    {
        GameObject.Find("water").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand23").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hand24").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("plate1").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Runs 1 second after the cup is placed. It closes both doors and shows the next button held
    /// by the kitchen_Main component on the object named main.
    /// </summary>
    public void final()
    {
        GameObject.Find("openDoor1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("closeDoor1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("openDoor2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("closeDoor2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("main").GetComponent<kitchen_Main>().next.gameObject.SetActive(true);
    }
    /// <summary>
    /// Moves plate1 to its shelf spot at 0.3 scale, then unlocks plate2.
    /// </summary>
    public void plate11()
    {
        iTween.MoveTo(GameObject.Find("plate1"), iTween.Hash("position", new Vector3(-3.93f, 3.06f, 0.0f)));
        iTween.ScaleTo(GameObject.Find("plate1"), iTween.Hash("scale", new Vector3(0.3f,0.3f,0.3f)));
        GameObject.Find("plate2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("plate2").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Moves plate2 to its shelf spot at 0.3 scale, then unlocks the cup.
    /// </summary>
    public void plate22()
    {
        iTween.MoveTo(GameObject.Find("plate2"), iTween.Hash("position", new Vector3(-3.95f, 2.49f, 0.0f)));
        iTween.ScaleTo(GameObject.Find("plate2"), iTween.Hash("scale", new Vector3(0.3f, 0.3f, 0.3f)));
        GameObject.Find("cup").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cup").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Last dish step. It moves the cup to (-2.81,2.51), resets its scale to 1, tilts it 42.6
    /// degrees on z, hides the hand24 hint, and runs final 1 second later.
    /// </summary>
    public void cup11()
    {
        iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("position", new Vector3(-2.81f, 2.51f, 0.0f)));
        iTween.ScaleTo(GameObject.Find("cup"), iTween.Hash("scale", new Vector3(1.0f, 1.0f, 1.0f)));
        iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("rotation", new Vector3(0.0f, 0.0f, 42.6f)));
        GameObject.Find("hand24").GetComponent<SpriteRenderer>().enabled = false;
        Invoke("final",1.0f);
    }

    /// <summary>
    /// Raised on press, on every drag frame and on release. The null-conditional calls mean no
    /// subscriber is needed.
    /// </summary>
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;
}
