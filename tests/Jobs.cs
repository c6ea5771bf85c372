// The jobs of ../shared/jobs.md, through the example's scenes.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Jobs
{
    static void Load(int scene, int frames = 0, string line = "")
    {
        Engine.build = Example.Build;
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
        Play(frames, line);
    }

    static void Play(int frames, string line = "") => Enumerable.Repeat(line, frames).ToList().ForEach(Example.Play);

    static T Find<T>() where T : Object => Object.FindObjectOfType<T>();

    [Fact]
    public void JumpFromTheGroundOverTheRockToWin()
    {
        Load(3, 1, "Jump");
        var body = Find<Rigidbody2D>().transform;
        var anim = Find<Animator>().bools;
        var score = Find<Score>();
        Assert.True(body.position.y > 0 && anim["isJumping"]);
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
}
