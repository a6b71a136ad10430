// The start: builds the scene the editor would hold and plays the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Garden
{
    /// <summary>
    /// One frame's length; 1/32 is exact in binary, so the wait loop adds it without drift, and
    /// wait 1 runs 32 frames while wait 9 runs 288.
    /// </summary>
    const float FrameTime = 1 / 32f;
    public GameScript controller = new GameObject().AddComponent<GameScript>();
    public PotClick[] pots = new PotClick[2];
    public BtnLoadsScene button = new GameObject().AddComponent<BtnLoadsScene>();

    public static Garden Build()
    {
        Garden garden = new Garden();
        for (int i = 0; i < garden.pots.Length; i++)
        {
            // Each pot gets a hidden growing object and a hidden flower whose slider starts full
            // at 1, both wired to the shared controller.
            PotClick pot = garden.pots[i] = new GameObject().AddComponent<PotClick>();
            pot.gameController = garden.controller;
            pot.growingPlant = new GameObject();
            pot.growingPlant.SetActive(false);
            FlowerLife flower = new GameObject().AddComponent<FlowerLife>();
            flower.slider = new Slider { value = 1 };
            flower.myPot = pot;
            flower.gameController = garden.controller;
            pot.grownPlant = flower.gameObject;
            pot.grownPlant.SetActive(false);
        }
        // Only these two names can be loaded as scenes, and the garden starts as the active one.
        SceneManager.buildScenes = new[] { "Menu", "Garden" };
        SceneManager.activeScene = "Garden";
        return garden;
    }

    // Runs one command and returns the state after it, or the list of commands.
    public string Run(string line)
    {
        string[] words = line.Split(' ');
        switch (words[0])
        {
            case "seed": controller.SeedMode(); break;
            case "water": controller.WaterMode(); break;
            // Pot numbers are 1-based, so click 1 reaches pots[0]; a missing or non-numeric number
            // throws.
            case "click": pots[int.Parse(words[1]) - 1].SendMessage("OnMouseDown"); break;
            case "load": button.LoadScene(words[1]); break;
            // The limit is parsed again on each pass; wait 0.1 runs four frames, because time
            // reaches 0.125 only after the fourth.
            case "wait": for (float time = 0; time < float.Parse(words[1]); time += FrameTime) MonoBehaviour.Frame(FrameTime); break;
            default: return "commands: seed, water, click N, wait S, load NAME";
        }
        // Growing is checked before flower, so an active growing object hides the flower; a fresh
        // garden after click 1 reads: Garden, seed mode, pot 1: growing, pot 2: empty.
        return SceneManager.activeScene + ", " + (controller.seedMode ? "seed" : "water") + " mode" + string.Concat(pots.Select((pot, i) => ", pot " + (i + 1) + ": "
            + (pot.growingPlant.activeSelf ? "growing" : pot.grownPlant.activeSelf ? "flower " + pot.grownPlant.GetComponent<FlowerLife>().slider.value.ToString("0.00") : "empty")));
    }

    static void Main()
    {
        Garden garden = Build();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(garden.Run(line));
        }
    }
}
