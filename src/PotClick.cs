/*
 * Handles pot clicks: in seed mode an empty pot shows a growing plant that a coroutine swaps for
 * the grown flower after ten seconds; in water mode a grown flower is watered. FlowerLife clears
 * both flags on wilting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PotClick : MonoBehaviour
{
    public GameObject growingPlant;
    public GameObject grownPlant;
    public GameScript gameController;
    public bool isGrowingOrGrown;
    public bool isGrown;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        if(isGrowingOrGrown == false && gameController.seedMode == true) 
        {
            growingPlant.SetActive(true);
            StartCoroutine(FullyGrowPlant());
            // Blocks repeat clicks from starting another growth coroutine until FlowerLife resets
            // it.
            isGrowingOrGrown = true;
        }

        if(isGrown == true && gameController.waterMode == true) 
        {
            grownPlant.GetComponent<FlowerLife>().FillSlider();
        }
    }

    IEnumerator FullyGrowPlant()
    {
        yield return new WaitForSeconds(10);
        growingPlant.SetActive(false);
        grownPlant.SetActive(true);
        isGrown = true;
        grownPlant.GetComponent<FlowerLife>().isSliderRolling = true;
    }
}
