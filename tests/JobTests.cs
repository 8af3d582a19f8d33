/*
 * Drives the example program end to end: each test starts it under dotnet as a child process,
 * writes its input lines, closes input, then checks chosen output lines, one per input line, for
 * dot scale, button colours, menu state, level and quit flag.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

// The stand-in's scene is static, so each test runs the built example on its own lines.
public class JobTests
{
    private static string[] Run(string input)
    {
        var example = Process.Start(new ProcessStartInfo("dotnet", AppContext.BaseDirectory + "Example.dll")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        });
        example.StandardInput.Write(input);
        example.StandardInput.Close();
        // Closing input ends the example's ReadLine loop, so ReadToEnd returns; the final newline
        // leaves an empty last entry.
        return example.StandardOutput.ReadToEnd().Split('\n');
    }

    [Fact]
    public void GazeGrowsTheDotAndPointsThenAMissClampsTheDotToOne()
    {
        var lines = Run("Quit\nQuit\n\n");
        Assert.StartsWith("dot 1.07 | Quit* ", lines[0]);
        Assert.StartsWith("dot 1.00 | Quit (", lines[2]);
    }

    [Fact]
    public void GazeSelectLoadsTheButtonsLevelOrQuits()
    {
        // The lone space looks straight up at nothing, so lines[1] checks that holding space with
        // no pointed button loads no level.
        var lines = Run("Logo space\nspace\nStart_VR touch\nStart\nQuit space\n");
        Assert.EndsWith("level -1 | quit False", lines[1]);
        Assert.EndsWith("level 2 | quit False", lines[3]);
        Assert.EndsWith("level 2 | quit True", lines[4]);
    }

    [Fact]
    public void PointedButtonFadesToTargetColourAndBack()
    {
        var lines = Run(string.Concat(Enumerable.Repeat("Start\n", 10)) + new string('\n', 10));
        Assert.StartsWith("dot 1.67 | Start* (0.50,0.00,0.00,0.50) |", lines[9]);
        // Ten empty lines later no button is listed, so none is pointed and each emission is back
        // at half its white colour.
        Assert.Equal("dot 1.00 | menu hidden | level -1 | quit False", lines[19]);
    }

    [Fact]
    public void QuitMenuStartsHiddenAndFollowsItsButtons()
    {
        var lines = Run("press Nothing\npress ExitPress\npress NoQuitPress\n");
        Assert.Contains("menu hidden", lines[0]);
        Assert.Contains("menu shown", lines[1]);
        Assert.Contains("menu hidden", lines[2]);
    }

    [Fact]
    public void StartLevelLoadsLevelOneAndExitGameQuits()
    {
        var lines = Run("press StartLevel\npress ExitGame\n");
        Assert.EndsWith("level 1 | quit False", lines[0]);
        Assert.EndsWith("level 1 | quit True", lines[1]);
    }
}
