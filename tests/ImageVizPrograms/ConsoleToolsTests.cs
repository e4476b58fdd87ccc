using System.Linq;
using Xunit;

public class ConsoleToolsTests
{
    [Fact]
    public void MemoryManagementPrintsTheGrowthOfBothRuns()
    {
        // 049: the pipeline run with and then without disposal, each followed by its memory growth.
        var lines = ImageVizPrograms.RunMain("MemoryManagement").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
        Assert.Equal(4, lines.Length);
        Assert.Equal("The processing starts with manual memory management", lines[0]);
        Assert.Equal("The processing starts without manual memory management", lines[2]);
        Assert.Matches(@"^Memory increasement -?\d+$", lines[1]);
        Assert.Matches(@"^Memory increasement -?\d+$", lines[3]);
    }

    [Fact]
    public void BatchProcessingReportsEachOfTheFourImages()
    {
        // 066: one Sobel gradient per input file, through the same gradient and conversion engines.
        var output = ImageVizPrograms.RunMain("BatchProcessing");
        foreach (var name in new[] { "autorad.tif", "objects-skeleton.tif", "polystyrene.separated.tif", "polystyrene.tif" })
            Assert.Contains(name + "\t: Sobel gradient performed", output);
    }
}
