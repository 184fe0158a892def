/*
 * Drives the loading and goblin scenes through the Play helper and checks what they expose: the
 * loading bar's material cutoff over time, the goblin's position, facing and Animator integers
 * under held keys, pressed keys and mouse clicks, and the footstep sounds read from captured
 * output. Clips turns that output into "source clip" pairs. WalkEastHalf reloads the goblin scene
 * for every walk, so each run starts from a fresh engine.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class GoblinSceneTests
{
    [Fact]
    public void LoadingBarFillsOverThreeSeconds()
    {
        Play.Load("start");
        var material = Play.Get<Renderer>("LoadingBar").material;
        Play.Run(1.5f);
        // At 1.5 of the three seconds the cutoff is checked near 0.5; the next 1.6 seconds bring
        // the total to 3.1, past the end, so a full bar is expected with a small margin above 1.
        Assert.InRange(material.GetFloat("_Cutoff"), 0.45f, 0.55f);
        Play.Run(1.6f);
        Assert.InRange(material.GetFloat("_Cutoff"), 1f, 1.02f);
    }

    [Fact]
    public void KeysDriveTheGoblinAndItsAnimator()
    {
        Play.Load("goblin");
        var goblin = Play.Find("Goblin");
        var anim = goblin.GetComponent<Animator>();
        Input.Hold("up");
        Play.Run(1f);
        Assert.Equal(1, anim.GetInteger("moving"));
        // Holding up for one second moves the goblin about 8 units along z and keeps it on the
        // ground.
        Assert.InRange(goblin.transform.position.z, 7.8f, 8.2f);
        Assert.Equal(0f, goblin.transform.position.y);

        Input.Press("2");
        Play.Run(0.5f);
        Assert.Equal(1, anim.GetInteger("battle"));
        Assert.Equal(2, anim.GetInteger("moving"));
        // In battle mode moving becomes 2, and half a second adds about another 7.5 to 8 units,
        // roughly twice the walking pace.
        Assert.InRange(goblin.transform.position.z, 15.5f, 16.2f);
        Input.Release("up");
        Input.Press("1");
        Play.Run(0.1f);
        Assert.Equal(0, anim.GetInteger("battle"));
        Assert.Equal(0, anim.GetInteger("moving"));

        Input.Hold("right");
        Play.Run(0.5f);
        Input.Release("right");
        // Half a second of turning right leaves forward.x near 0.5, about 30 degrees of yaw.
        Assert.InRange(goblin.transform.forward.x, 0.45f, 0.55f);

        // Each key's value is read one step after its press, and one more step passes before the
        // next key, so each check sees only that key.
        foreach (var (key, moving) in new[] { ("m", 6), ("p", 8), ("o", 12), ("i", 13), ("space", 7) })
        {
            Input.Press(key);
            Engine.Step();
            Assert.Equal(moving, anim.GetInteger("moving"));
            Engine.Step();
        }
        Input.Press("p");
        Engine.Steps(2);
        // A second press of p, with other keys between, expects 9 rather than the 8 of the first
        // press.
        Assert.Equal(9, anim.GetInteger("moving"));
        for (int button = 0; button < 3; button++)
        {
            Input.Click(button);
            Engine.Step();
            // Mouse buttons 0, 1 and 2 give moving 3, 4 and 5.
            Assert.Equal(3 + button, anim.GetInteger("moving"));
        }
        Input.Press("u");
        Engine.Step();
        // u can give either 10 or 11, so both are accepted.
        Assert.Contains(anim.GetInteger("moving"), new[] { 10, 11 });
    }

    /// <summary>
    /// Keeps only "[sound] Source: clip" lines and joins the two word groups, so "[sound] Foot1:
    /// grass_step2" becomes "Foot1 grass_step2".
    /// </summary>
    static string[] Clips(string output) => Regex.Matches(output, @"\[sound\] (\w+): (\w+)").Select(m => m.Groups[1].Value + " " + m.Groups[2].Value).ToArray();

    [Fact]
    public void FootstepsFollowTheSurfaceUnderFoot()
    {
        Play.Load("goblin");
        Input.Hold("up");
        // No step sound is expected in the first 0.95 seconds of holding up.
        Assert.Empty(Clips(Play.Run(0.95f)));
        // Trailing 1 or 2 are trimmed from each clip before comparing, so the numbered variants of
        // a clip count as the same.
        string[] played = Clips(Play.Run(1.5f));
        // Grass (the strongest layer of the west half), the Stone box, off its edge and down, the Wood crate that no group knows;
        // the steps go round the three foot sources in turn.
        Assert.Equal(new[] { "Foot1 grass_step", "Foot2 stone_step", "Foot3 stone_step", "Foot1 grass_jump", "Foot2 grass_land", "Foot3 grass_step", "Foot1 default_step" },
            played.Select(p => p.TrimEnd('1', '2')));
    }

    static string[] WalkEastHalf(ChoiceType choice, bool battle)
    {
        Play.Load("goblin");
        var goblin = Play.Find("Goblin");
        // Starting at x 15 keeps the walk along z in the east half; the layer choice is set before
        // the one-second settle.
        goblin.transform.position = new Vector3(15, 0, 0);
        goblin.GetComponent<AdvFootstepSystem>().choiceType = choice;
        Play.Run(1f);
        if (battle) Input.Press("2");
        Input.Hold("up");
        // Battle walks last 0.75 seconds and plain walks 2; only the clip name, without its
        // source, is returned.
        return Clips(Play.Run(battle ? 0.75f : 2f)).Select(p => p.Split(' ')[1]).ToArray();
    }

    [Fact]
    public void LayerAndStrideChoice()
    {
        string[] strongest = WalkEastHalf(ChoiceType.PickStrongest, false);
        Assert.All(strongest, clip => Assert.StartsWith("sand_step", clip));
        string[] weighted = WalkEastHalf(ChoiceType.RandomWeightedChoice, false);
        Assert.Contains(weighted, clip => clip.StartsWith("grass_step"));
        // Weighted choice must give at least one grass step, yet more sand steps than grass ones.
        Assert.True(weighted.Count(c => c.StartsWith("sand")) > weighted.Count(c => c.StartsWith("grass")));
        // Walking (6 a second) picks the Walk band's 1.5 stride, battle running (15.6) the Run band's 2.5: 8 steps over 12 units, 5 over 11.7.
        Assert.Equal(8, strongest.Length);
        Assert.Equal(5, WalkEastHalf(ChoiceType.PickStrongest, true).Length);
    }
}
