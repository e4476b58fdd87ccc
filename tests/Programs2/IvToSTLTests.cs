using System.IO;
using Xunit;

public class IvToSTLTests
{
    [Fact]
    public void PrintsUsageAndReportsAFileItCannotRead()
    {
        Assert.Contains("Usage: IvToSTL [filename]", Programs2.RunMain("IvToSTL.Program, IvToSTL", "-h")[0]);

        string[] missing = Programs2.RunMain("IvToSTL.Program, IvToSTL", "no-such-scene.iv");
        Assert.Equal("Error reading no-such-scene.iv", missing[0].Trim());
        Assert.Contains("Cannot open file no-such-scene.iv", missing[1]);
        Assert.False(File.Exists("no-such-scene.iv.stl"));
    }
}
