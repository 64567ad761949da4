// The start: does the engine's part for the scripts in src/. It builds the scene that gui.Start
// looks for, then reads clicks, one "x y" line each in screen pixels from the top left, and runs
// gui.OnGUI for each as the engine would for that frame: once with the click, once without.
using System;
using UnityEngine;

public static class Program
{
    public static gui Load()
    {
        var sounds = new GameObject("audio");
        sounds.AddComponent<AudioSource>();
        var shouts = sounds.AddComponent<audio>();
        // Blank placeholder clips, named after their shouts.
        shouts.VerticalCutClip = new AudioClip { name = "ei" };
        shouts.SpareClip = new AudioClip { name = "ha" };
        shouts.CircleCutClip = new AudioClip { name = "tou" };
        shouts.AmazeClip = new AudioClip { name = "uwa" };
        shouts.HorizontalCutClip = new AudioClip { name = "ya" };

        var character = new GameObject("player");
        character.AddComponent<Animation>();
        character.AddComponent<player>();

        var panel = new GameObject("gui").AddComponent<gui>();
        panel.Start();
        return panel;
    }

    public static void Click(gui panel, float x, float y)
    {
        GUI.click = (x, y);
        panel.OnGUI();
        GUI.click = null;
        panel.OnGUI();
    }

    public static void Main()
    {
        var panel = Load();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var xy = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Click(panel, float.Parse(xy[0]), float.Parse(xy[1]));
        }
    }
}
