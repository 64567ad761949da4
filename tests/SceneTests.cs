/*
 * Each test loads a fresh scene through Program.Load, captures everything written to the console
 * while acting on it, and compares that text with what the stub engine prints for animations and
 * sounds.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the scene and the console, never run at once.
public class SceneTests
{
    static string Printed(Action<gui> act)
    {
        var printed = new StringWriter();
        Console.SetOut(printed);
        act(Program.Load());
        return printed.ToString();
    }

    /// <summary>
    /// Program.Click runs OnGUI twice, once with the click and once without, so each expected text
    /// appearing only once shows that a button answers only the call with its click; x = 135 prints
    /// nothing.
    /// </summary>
    [Theory]
    [InlineData(70, 50, "animation idle\n")]
    [InlineData(200, 50, "animation walk\n")]
    [InlineData(330, 50, "animation vertical_cut\nsound ei\n")]
    [InlineData(460, 50, "animation horizontal_cut\nsound ya\n")]
    [InlineData(590, 50, "animation circle_cut\nsound tou\n")]
    [InlineData(720, 50, "animation amaze\nsound uwa\n")]
    [InlineData(135, 50, "")]
    public void ClickSendsOnlyItsButtonsMessagesOnce(float x, float y, string expected) =>
        Assert.Equal(expected, Printed(panel => Program.Click(panel, x, y)));

    [Fact]
    public void PlayerPlaysKnownClipsAndIgnoresOthers()
    {
        Assert.Equal("animation walk\n", Printed(panel =>
        {
            panel.player.SendMessage("play_animation", "walk");
            panel.player.SendMessage("play_animation", "jump");
        }));
        // Find returns the newest "player", the one this test loaded, and "jump" left its last
        // animation at "walk".
        Assert.Equal("walk", GameObject.Find("player").GetComponent<Animation>().playing);
    }

    [Fact]
    public void NewSoundReplacesTheOnePlayingOnTheOneSource()
    {
        Assert.Equal("sound ha\nsound ei\n", Printed(panel =>
        {
            panel.myaudio.SendMessage("play_ha");
            panel.myaudio.SendMessage("play_ei");
        }));
        // Find returns the newest "audio" object, so this checks the source this test loaded.
        Assert.Equal("ei", GameObject.Find("audio").GetComponent<AudioSource>().clip.name);
    }
}
