/*
 * Runs Program.Main on space-separated arguments with console output captured and checks the
 * expected printed lines.
 */
using Xunit;

public class ScriptTests {
    static string Run(string args) {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        return output.ToString();
    }

    static void AssertFrames(string output, string script) {
        for (int frame = 1; frame <= 7; frame++) {
            // Every one of seven frames must print this state, with one new scene object on frame
            // 6 only.
            Assert.Contains($"{frame} {script} {(frame == 6 ? 1 : 0)}\n", output);
        }
    }

    [Fact]
    public void BossMovesFacesAndFires() {
        AssertFrames(Run("-2 0 0.5 7"), "Boss -2 False");
        AssertFrames(Run("0 -2 0.5 7"), "Boss 0 True");
    }

    [Fact]
    public void EnemyVoladorMovesFacesAndFires() {
        AssertFrames(Run("-2 0 0.5 7"), "EnemyVolador 0 True");
        AssertFrames(Run("0 -2 0.5 7"), "EnemyVolador -2 False");
    }

    [Fact]
    public void BossIsBeatenByTheEleventhBala() {
        var hits = string.Concat(Enumerable.Range(1, 10).Select(hit => $"Bala {hit} False none\n"));
        // With zero frames, Player leaves the count at 0; each Bala raises it, and the eleventh is
        // destroyed and loads victoria.
        Assert.Equal($"Player 0 False none\n{hits}Bala 11 True victoria\n", Run("0 0 0.5 0 Player" + string.Concat(Enumerable.Repeat(" Bala", 11))));
    }
}
