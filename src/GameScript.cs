using UnityEngine;

public class GameScript : MonoBehaviour
{
    public bool seedMode = true;
    public bool waterMode;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The two flags are always set as opposites, so exactly one mode is active.
    /// </summary>
    public void SeedMode()
    {
        waterMode = false;
        seedMode = true;
    }

    public void WaterMode()
    {
        waterMode = true;
        seedMode = false;
    }
}
