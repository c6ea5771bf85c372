// The jobs, through the example's scenes.
using System.IO;
using System.Linq;
using static System.Console;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Jobs
{
    /// <summary>
    /// Main is not run here, so the builder is wired before loading; the frames then play with the
    /// line held.
    /// </summary>
    static void Load(int scene, int frames = 0, string line = "")
    {
        Engine.build = Example.Build;
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
        Play(frames, line);
    }

    /// <summary>
    /// Plays the same line for the given number of frames; an empty line holds no button and clicks
    /// nothing.
    /// </summary>
    static void Play(int frames, string line = "") => Enumerable.Repeat(line, frames).ToList().ForEach(Example.Play);

    static T Find<T>() where T : Object => Object.FindObjectOfType<T>();

    [Fact]
    public void MenusAndCutsceneThenQuit()
    {
        var output = new StringWriter();
        SetOut(output);
        // Read as toCutscene, 199 empty lines, quitGame and one empty line that is never read,
        // because the quit ends the loop.
        SetIn(new StringReader("toCutscene" + new string('\n', 200) + "quitGame\n\n"));
        Example.Main();
        var lines = output.ToString().Split('\n');
        Assert.Contains("alpha 0.9;", lines[0]);
        Assert.StartsWith("scene 2", lines[198]);
        Assert.StartsWith("scene 1", lines[199]);
        // After the quitGame frame come its Application Exited output, the unchanged menu line and
        // the empty piece after the final newline.
        Assert.Equal(["Application Exited", lines[199], ""], lines[200..]);
    }

    [Fact]
    public void JumpFromTheGroundOverTheRockToWin()
    {
        Load(3, 1, "Jump");
        var body = Find<Rigidbody2D>().transform;
        var anim = Find<Animator>().bools;
        var score = Find<Score>();
        Assert.True(body.position.y > 0 && anim["isJumping"]);
        // isJumping stays false on every frame after take-off, even with Jump held, until the
        // player is back down.
        for (var i = 0; i < 99 && body.position.y > 0; i++)
        {
            Play(1, "Jump");
            Assert.False(anim["isJumping"]);
        }
        Play(1, "Jump");
        Assert.True(anim["isJumping"]);
        Play(100, "Jump");
        Assert.Equal(5, Example.scene);
        Assert.Equal("Score: " + score.iScore, Find<Text>().text);
    }

    [Fact]
    public void RunMovesCameraPlaysMusicAndScores()
    {
        Load(3, 20);
        var view = Find<Camera>();
        Assert.Equal(view.player.position + view.offset + new Vector3(0, 0, -1), view.transform.position);
        Assert.True(Find<AudioSource>().isPlaying);
        Assert.Null(Find<pickup>());
        // The last Text is the pickup's message, created after the score's.
        Assert.Equal("Gem: +200", Object.all.OfType<Text>().Last().text);
        Assert.Equal("Score: 220", Find<Score>().sText.text);
    }

    [Fact]
    public void OnlyThePlayerSetsOffTriggersThenCaughtShowsTheScore()
    {
        Load(1, 1, "playGame");
        // A copy of the chaser's start position; putting the pickup and goal there shows that the
        // chaser's overlap sets neither off.
        var chaser = Find<gameOver>().gameObject.transform.position;
        Find<pickup>().transform.position = chaser;
        Find<win>().transform.position = chaser;
        var score = Find<Score>();
        Play(1);
        Assert.NotNull(Find<pickup>());
        Play(300);
        Assert.Equal(4, Example.scene);
        Assert.Equal("Score: " + score.iScore, Find<Text>().text);
        Play(1, "toStart");
        Assert.Equal(1, Example.scene);
    }
}
