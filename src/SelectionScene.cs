/*
 * Runs a level-selection screen: on start it unlocks the first LevelNo gate buttons with open
 * sprites, and each handler, if its button is enabled, stores a scene number in
 * LoadingScene.SceneNumber and loads "LoadingScene" one second later. LevelNo is static, so it
 * persists across scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SelectionScene : MonoBehaviour {

    /// <summary>
    /// Button i uses element i - 1, so this needs at least LevelNo entries.
    /// </summary>
    public Sprite[] arrayOfOpenGates = new Sprite[5];
    public static int LevelNo = 1;

    // Use this for initialization
    void Start () {

        // With LevelNo = 2, only "Button (1)" and "Button (2)" are unlocked; the rest keep their
        // scene setup.
        for (int i = 1; i <= LevelNo; i++)
        {
            GameObject.Find("Button (" + i + ")").GetComponent<Image>().sprite = arrayOfOpenGates[i - 1];
            GameObject.Find("Button (" + i + ")").GetComponent<Button>().enabled = true;
        }
    }
	
    public void ReceptionSceneButton()
    {
        // Buttons that Start left locked ignore clicks here.
        if(GameObject.Find("Button (1)").GetComponent<Button>().enabled)
        {
            LoadingScene.SceneNumber = 2;
            // Invoke looks up the method by its name, so renaming LoadLevel breaks this without a
            // compile error.
            Invoke("LoadLevel", 1.0f);
        }
    }
    public void BedroomSceneButton()
    {
        if (GameObject.Find("Button (2)").GetComponent<Button>().enabled)
        {
            LoadingScene.SceneNumber = 3;
            Invoke("LoadLevel", 1.0f);
        }
    }
    public void BathroomSceneButton()
    {
        if (GameObject.Find("Button (3)").GetComponent<Button>().enabled)
        {
            LoadingScene.SceneNumber = 4;
            Invoke("LoadLevel", 1.0f);
        }
    }
    public void LundrySceneButton()
    {
        if (GameObject.Find("Button (4)").GetComponent<Button>().enabled)
        {
            LoadingScene.SceneNumber = 5;
            Invoke("LoadLevel", 1.0f);
        }
    }
    public void HangSceneButton()
    {
        if (GameObject.Find("Button (5)").GetComponent<Button>().enabled)
        {
            LoadingScene.SceneNumber = 6;
            Invoke("LoadLevel", 1.0f);
        }
    }
    public void LoadLevel()
    {
        SceneManager.LoadScene("LoadingScene");
    }
}
