/*
 * Sets up the kitchen scene at start. It fixes the camera aspect, starts two sounds, hides the
 * next button until kitchen_Drag.final shows it, and starts endless 6-second linear tweens for
 * creatures and hint hands. Every frame it tweens both tap handles to one shared point. nextS
 * leaves the scene through LoadingScene.
 */
using UnityEngine;
    using UnityEngine.UI;

public class kitchen_Main : MonoBehaviour
{
    /// <summary>
    /// Set from outside this code. Start hides it and kitchen_Drag.final shows it again.
    /// </summary>
    public Button next;
    void Start()
    {
        // Forces a 3:2 view whatever the window shape.
        Camera.main.aspect = 1.5f;
        GameObject.Find("ratSound").GetComponent<AudioSource>().Play();
        GameObject.Find("cokrochS").GetComponent<AudioSource>().Play();
        next.gameObject.SetActive(false);
        // With looptype loop, each object jumps back to its start and repeats the 6-second path
        // endlessly.
        iTween.MoveTo(GameObject.Find("spider1"), iTween.Hash("position", new Vector3(-3.68f,2.15f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("spider2"), iTween.Hash("position", new Vector3(-0.27f, 2.69f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("spider3"), iTween.Hash("position", new Vector3(0.96f, 2.72f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("spider4"), iTween.Hash("position", new Vector3(3.78f, 2.69f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("rat"), iTween.Hash("position", new Vector3(2.23f, -2.18f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("lizard1"), iTween.Hash("position", new Vector3(0.93f, -2.11f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("position", new Vector3(-4.51f, 2.15f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("position", new Vector3(-1.27f, 2.69f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hand3"), iTween.Hash("position", new Vector3(0.25f, 2.72f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hand4"), iTween.Hash("position", new Vector3(3.0f, 2.69f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hand7"), iTween.Hash("position", new Vector3(0.65f, -1.64f, 0.0f), "time", 6.0f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
    }
    void Update()
    {
        
            // A MoveTo is issued every frame, so both handles are always tweened toward
            // (-2.6,-2.12). They share that spot, and kitchen_Drag's collider toggling decides
            // which one responds.
            iTween.MoveTo(GameObject.Find("handle"), iTween.Hash("position", new Vector3(-2.6f, -2.12f, 0.0f)));
            iTween.MoveTo(GameObject.Find("handleOff"), iTween.Hash("position", new Vector3(-2.6f, -2.12f, 0.0f)));
        
    }
    /// <summary>
    /// Plays a click, sets LoadingScene.SceneNumber to 1 and calls DorbeVan.ShowInterstitial before
    /// loading the scene named LoadingScene.
    /// </summary>
    public void nextS()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 1;
        DorbeVan.ShowInterstitial();
        Application.LoadLevel("LoadingScene");
    }
}
