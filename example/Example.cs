// The start: does Unity's part, building each scene in code and playing a frame a typed line.
using System.Linq;
using static System.Console;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Index of the last built scene, read by Main's output and by the tests.
    /// </summary>
    public static int scene;

    public static void Main()
    {
        // Must be set before the first LoadScene, which calls Engine.build to fill the cleared
        // object list.
        Engine.build = Build;
        SceneManager.LoadScene(0);
        // Each line plays one frame, until input ends or Application.Quit has been called.
        for (string line; !Application.quit && (line = ReadLine()) != null;)
        {
            Play(line);
            WriteLine($"scene {scene}:" + string.Join(";", Object.all.OfType<GameObject>().Select(Show)));
        }
    }

    // Holds the line's button and clicks the script of its name.
    public static void Play(string line)
    {
        Input.held = line;
        // FindAll copies the matches, so a click that loads a scene and clears Object.all cannot
        // disturb the loop; Call skips buttons no longer listed, and the frame then runs the new
        // scene.
        foreach (var button in Object.all.FindAll(o => o.GetType().Name == line))
        {
            Engine.Call(button, "OnMouseClick");
        }
        Engine.Frame();
    }

    /// <summary>
    /// Name and position to two decimals, then each component's text, image alpha, playing audio or
    /// true animator bools; a jumping player at (0, 0.5) shows: Player (0, 0.5) isJumping.
    /// </summary>
    static string Show(GameObject g) => $" {g.name} ({g.transform.position.x:0.##}, {g.transform.position.y:0.##})" + string.Concat(Object.all.OfType<Component>().Where(c => c.gameObject == g).Select(c => c switch
    {
        Text t => $" \"{t.text}\"",
        Image i => $" alpha {i.color.a:0.###}",
        AudioSource { isPlaying: true } => " playing",
        Animator a => string.Concat(a.bools.Where(b => b.Value).Select(b => " " + b.Key)),
        _ => ""
    }));

    static T Add<T>(string name = null, float x = 0, float y = 0) where T : Component, new()
    {
        var g = new GameObject(name ?? typeof(T).Name);
        g.transform.position = new Vector3(x, y, 0);
        return g.AddComponent<T>();
    }

    /// <summary>
    /// Gives a 1x1 trigger collider at height 0 and returns the script added beside it.
    /// </summary>
    static T Trigger<T>(string name, float x) where T : Component, new()
    {
        var c = Add<Collider2D>(name, x);
        c.isTrigger = true;
        return c.gameObject.AddComponent<T>();
    }

    // The scenes by build index, with the inspector's values.
    public static void Build(int n)
    {
        scene = n;
        if (n == 0)
        {
            Add<toCutscene>();
        }
        if (n == 1)
        {
            Add<playGame>();
            Add<quitGame>();
        }
        if (n == 2)
        {
            var image = Add<Image>("Cutscene");
            image.color.a = 1;
            image.gameObject.AddComponent<fade>().FadeRate = 2;
            Add<time>();
        }
        if (n == 3)
        {
            // Ground spans x -50 to 150 with its top at y -0.5, so the 1x1 player at the origin
            // rests on it.
            Add<Collider2D>("Ground", 50, -1).size.x = 200;
            var player = Add<Collider2D>("Player").gameObject;
            player.tag = "Player";
            player.AddComponent<Rigidbody2D>();
            player.AddComponent<Animator>();
            var move = player.AddComponent<playerMovement>();
            (move.moveSpeed, move.jumpHeight) = (0.1f, 8);
            var view = Add<Camera>();
            (view.player, view.offset) = (player.transform, new Vector3(3, 1, 0));
            var score = Add<Score>();
            score.sText = score.gameObject.AddComponent<Text>();
            var gem = Trigger<pickup>("Pickup", 2);
            (gem.message, gem.iText) = ("Gem: +200", Add<Text>("Message"));
            Add<Collider2D>("Rock", 6);
            var chaser = Trigger<gameOver>("Chaser", -3);
            (chaser.moveSpeed, chaser.score) = (0.08f, score);
            Trigger<win>("Goal", 12).score = score;
            Add<AudioSource>();
            // Only registers a clip object in Object.all.
            new AudioClip();
            Add<gameController>();
        }
        // Every index past 3 builds the same end screen; the tests reach 4 when caught and 5 on a
        // win.
        if (n > 3)
        {
            var final = Add<gameOverScore>();
            final.sText = final.gameObject.AddComponent<Text>();
            Add<toStart>();
        }
    }
}
