/*
 * Runs the example program once in a static constructor and keeps its console output, so every
 * test shares the scene it built. One test compares that output with the README, and the others
 * keep working on that same scene.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests
{
    static readonly string output;

    // Runs the example, which builds the scene the tests use, and keeps what it printed.
    static GameTests()
    {
        var writer = new StringWriter();
        Console.SetOut(writer);
        // The entry point of top-level statements takes one string array argument, so an empty
        // array is passed to it.
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new string[0] });
        output = writer.ToString();
    }

    [Fact]
    public void AMatchChangesWhatTheReadmeShows()
    {
        // Split("```")[1] is the text between the first two fences, and TrimStart only strips
        // whitespace, so the opening fence must end its line. For example, "```\nhats ..." gives
        // "hats ...".
        Assert.Equal(File.ReadAllText("../../../../README.md").Split("```")[1].TrimStart(), output);
    }

    [Fact]
    public void GameOverOfBeanTwoMakesPlayerOneTheWinner()
    {
        var manager = GameManager.instance;
        // The example ended with bean 1 at health 0, so it is set back to 3 before bean 2 is
        // knocked out.
        manager.b1.health = 3;
        manager.b2.health = 0;
        manager.b2.GameOver();
        Assert.Equal(1, manager.gameManagerData.winner);
    }

    [Fact]
    public void AudioControllerIsSetWhenItWakes()
    {
        Assert.Same(new GameObject().AddComponent<AudioController>(), AudioController.Instance);
    }
}
