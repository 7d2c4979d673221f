using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class SkillzDelegateTests
{
    private static string Run(string message)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new[] { message });
        return output.ToString();
    }

    [Theory]
    [InlineData("level=01&match=7", "0_0 0_1 0_2 1_0 1_1 1_2")]
    [InlineData("level=02", "0_3 0_4 0_5 1_3 1_4 1_5")]
    [InlineData("level=03", "0_6 1_6")]
    public void MatchLoadsSceneOfItsDifficulty(string message, string levels)
    {
        // Repeated because the scene chosen may differ per run; each one must be in the list.
        for (int i = 0; i < 20; i++)
        {
            Assert.Contains(Run(message).Trim().Replace("LoadLevel Level_", ""), levels.Split(' '));
        }
    }

    [Fact]
    public void OtherOrMissingLevelLoadsNothing()
    {
        Assert.Equal("", Run("level=04"));
        // A message without a level key throws instead.
        Assert.Throws<KeyNotFoundException>(() => Run("match=7"));
    }
}
