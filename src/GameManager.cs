/*
 * Holds shared game counters and flags in a single lazily created object that any script reaches
 * through Instance. Because it is a plain class, not a component, its values are not lost when a
 * new scene loads.
 */
using UnityEngine;

public class GameManager
{
    #region singleton data members
    private static GameManager instance;
    public Vector3 oldPosition;
    public int count;
    public int countBolt;
    public int hammerPlacement;
    public bool ratMove;

    public int koraCount;
    public int koraCountTv;
    public int toysCount;
    public int thingsCount;
    public int kushion;
    public int smallKushions;
    public int clothes;
    public int clothesOut;
    public int hClothes;
    public int koraCountGarden;

    public int fenceCount;

    public int potCount;
    public int potsPlaced;

    public bool Cup1;
    public bool used1;
    public bool used2;
    public bool used3;
    public bool came;
    public int countStone;

    public int dog;
    public int apple;


    #endregion


    #region implement singleton pattern
    private GameManager()
    {
    }

    public static GameManager Instance
    {
        get
        {
            // The object is built on first access, and the private constructor means no other code
            // can create a second one.
            if (instance == null)
                instance = new GameManager();
            return instance;
        }
    }
    #endregion
}
