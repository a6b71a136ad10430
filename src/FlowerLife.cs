/*
 * Drains the flower's slider while rolling; at 0.03 or less it resets to 1, hides the flower and
 * frees its pot for reseeding.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlowerLife : MonoBehaviour
{
    public Slider slider;
    public bool isSliderRolling;
    public GameScript gameController;
    public PotClick myPot;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(isSliderRolling == true)
        {
            // Loses 0.01 per second, so a full slider of 1 lasts about 97 seconds before wilting.
            slider.value -= 0.01f * Time.deltaTime;
        }

        if(slider.value <= 0.03f) 
        {
            isSliderRolling = false;
            slider.value = 1;
            this.gameObject.SetActive(false);
            myPot.isGrowingOrGrown = false;
            myPot.isGrown = false;
        }
    }

    public void FillSlider() 
    {
        slider.value += 0.5f;
    }
}
