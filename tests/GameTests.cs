/*
 * Each case runs the game with a blank frame, a click and a Space press ahead of its own frames,
 * then matches a regular expression against the printed lines.
 */
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("MainMenu.*\nGame")]
    [InlineData("x = -10,", "LeftArrow")]
    [InlineData("y = 0.95,", "", "Space")]
    [InlineData("y = 0.28 }", "", "Space", "")]
    [InlineData("FreezeAll.*particles 1.* 26\n.*FreezeRotation.*particles 0.* 12\n$", "Mouse0", "")]
    [InlineData("z = -1.8999999 }", "", "")]
    public void PlaysEachJob(string expected, params string[] frames)
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(["", "Mouse0", "Space", .. frames]);
        Assert.Matches(expected, output.ToString());
    }
}
