using System.IO;
using Xunit;

public class IvConvertToIvTests
{
    [Fact]
    public void PrintsUsageAndNamesAFileItCannotOpen()
    {
        string[] usage = Programs2.RunMain("IvConvertToIv.Program, IvConvertToIv");
        Assert.Contains("Usage: IvConvertToIv [filename]", usage[0]);
        Assert.Equal(usage[0], Programs2.RunMain("IvConvertToIv.Program, IvConvertToIv", "-h")[0]);

        string[] missing = Programs2.RunMain("IvConvertToIv.Program, IvConvertToIv", "no-such-part.step");
        Assert.Equal("", missing[0]);
        Assert.Contains("Cannot open file " + Path.Combine(Directory.GetCurrentDirectory(), "no-such-part.step"), missing[1]);
        Assert.False(File.Exists("no-such-part.step.iv"));
    }
}
