/*
 * Checks each of three parts' scripts, reached through the aliases, against one shared expectation
 * per test. Each test loops over the parts, puts the part's script on a fresh GameObject and
 * drives it with Frame. Between frames it changes held keys or a position, then asserts positions,
 * turn angles or label text. Tolerances and per-part values sit beside each type in the loop.
 */
extern alias p001;
extern alias p002;
extern alias p003;
using UnityEngine;
using Xunit;

// One class, so that its tests, which share the engine's static state, never run at once.
public class JobTests
{
    // Holds the keys for one frame and runs the script's Update, as the host does.
    static void Frame(dynamic script, params string[] keys)
    {
        // Clearing first means keys from the previous frame never carry over; only the keys passed
        // in count as held.
        Input.held.Clear();
        Input.held.UnionWith(keys);
        // The call is bound at run time by name, so scripts from different parts need no shared
        // type.
        script.Update();
    }

    [Fact]
    public void SpinTurnsAboutYEachFrame()
    {
        // Each pair is a part's script and its expected turn per frame in degrees; two frames of
        // 0.19 should read 0.38, checked to three decimals.
        var parts = new[] { (typeof(p001::NewBehaviourScript), 1f), (typeof(p002::NewBehaviourScript), 1f),
            (typeof(p003::NewBehaviourScript), 0.19f) };
        foreach (var (type, degrees) in parts)
        {
            var cube = new GameObject();
            var script = cube.AddComponent(type);
            Frame(script);
            Frame(script);
            Assert.Equal(2 * degrees, cube.transform.eulerAngles.y, 3);
        }
    }

    [Fact]
    public void WasdStepsCombineIntoDiagonalsAndOppositesCancel()
    {
        // The step is each part's move per key per frame: w and d give (step, 0, step), all four
        // keys cancel, then a and s undo the first frame.
        var parts = new[] { (typeof(p001::WasdMovement), 0.25f), (typeof(p002::WasdMover), 0.05f),
            (typeof(p003::WasdMovement), 0.01f) };
        foreach (var (type, step) in parts)
        {
            var player = new GameObject();
            var script = player.AddComponent(type);
            Frame(script, "w", "d");
            Assert.Equal(new Vector3(step, 0, step), player.transform.position);
            Frame(script, "w", "a", "s", "d");
            Assert.Equal(new Vector3(step, 0, step), player.transform.position);
            Frame(script, "a", "s");
            Assert.Equal(new Vector3(0, 0, 0), player.transform.position);
        }
    }

    [Fact]
    public void ForwardBackStepsAlongZAndBothKeysCancel()
    {
        foreach (var type in new[] { typeof(p001::ForwardBackMovement), typeof(p002::ZAxisMover), typeof(p003::ForwardBackMovement) })
        {
            var rail = new GameObject();
            var script = rail.AddComponent(type);
            // Only z moves, so a and d add nothing here; every part steps 0.25.
            Frame(script, "w", "a", "d");
            Assert.Equal(new Vector3(0, 0, 0.25f), rail.transform.position);
            Frame(script, "w", "s");
            Assert.Equal(new Vector3(0, 0, 0.25f), rail.transform.position);
            Frame(script, "s");
            // Two s frames from 0.25 give 0.25 − 0.25 − 0.25 = −0.25.
            Frame(script, "s");
            Assert.Equal(new Vector3(0, 0, -0.25f), rail.transform.position);
        }
    }

    [Fact]
    public void DropBelow84ShowsLossThatStays()
    {
        foreach (var type in new[] { typeof(p001::Cubemove), typeof(p002::Cubemove), typeof(p003::Cubemove) })
        {
            var player = new GameObject();
            // Exactly 84 shows no text, while 83.9 below shows the loss.
            player.transform.position = new Vector3(0, 84, 0);
            var label = new GameObject();
            var text = label.AddComponent<GUIText>();
            dynamic script = label.AddComponent(type);
            script.other = player;
            Frame(script);
            Assert.Null(text.text);
            player.transform.position = new Vector3(0, 83.9f, 0);
            Frame(script);
            Assert.Equal("You lose", text.text);
            // Climbing back to 90 must not clear it.
            player.transform.position = new Vector3(0, 90, 0);
            Frame(script);
            Assert.Equal("You lose", text.text);
        }
    }

    [Fact]
    public void WinLoseTextClearsLosesAndWinsOverLoss()
    {
        foreach (var type in new[] { typeof(p001::WinLoseMonitor), typeof(p002::WinLoseChecker), typeof(p003::WinLoseDisplay) })
        {
            // Made first in each pass, this camera is the last made, so it is Camera.main for that
            // part.
            var camera = new GameObject().AddComponent<Camera>();
            var label = new GameObject();
            var text = label.AddComponent<GUIText>();
            text.text = "start";
            var script = label.AddComponent(type);
            // At z 1060, y 66 leaves the text, y 67 clears it and y 60 loses; z 1054 at y 60 wins
            // instead.
            camera.transform.position = new Vector3(0, 66, 1060);
            Frame(script);
            Assert.Equal("start", text.text);
            camera.transform.position = new Vector3(0, 67, 1060);
            Frame(script);
            Assert.Equal("", text.text);
            camera.transform.position = new Vector3(0, 60, 1060);
            Frame(script);
            Assert.Equal("YOU LOSE, SON!", text.text);
            camera.transform.position = new Vector3(0, 60, 1054);
            Frame(script);
            Assert.Equal("YOU WIN, SON!", text.text);
        }
    }
}
