/*
 * xUnit tests checking that SampleResources returns group and configuration data from the set
 * chosen by the flag, and null for keys outside that set.
 */
using Vector.CANalyzer.SamplesDescriptions;
using Xunit;

public class SampleResourcesTests
{
    [Theory]
    [InlineData(true, "Bus", "Bus Analysis", 1)]
    [InlineData(false, "Simulation", "Simulation", 1)]
    public void GroupInfoComesFromTheChosenSet(bool isCanalyzer, string key, string displayName, int index)
    {
        // Neither test checks for null before reading properties, so a missing key shows up as a
        // NullReferenceException rather than an assertion failure.
        SampleGroupInfo info = SampleResources.GetSampleGroupInfo(isCanalyzer, key);
        Assert.Equal(key, info.Key);
        Assert.Equal(displayName, info.DisplayName);
        Assert.Equal(index, info.Index);
    }

    // The CANoe description is stored with "\r\n", the CANalyzer one with a bare "\n".
    [Theory]
    [InlineData(true, "BusStatistics", "Bus Statistics", "Shows the bus load.\r\nCounts error frames.", "Bus", 1)]
    [InlineData(false, "EngineNode", "Engine Node", "Simulates an engine node.\r\nSends the engine speed.", "Simulation", 1)]
    public void ConfigInfoComesFromTheChosenSet(bool isCanalyzer, string key, string displayName, string description, string group, int index)
    {
        SampleConfigInfo info = SampleResources.GetSampleConfigInfo(isCanalyzer, key);
        Assert.Equal(displayName, info.DisplayName);
        Assert.Equal(description, info.Description);
        Assert.Equal(group, info.Group);
        Assert.Equal(index, info.Index);
    }

    [Fact]
    public void UnknownKeysGiveNull()
    {
        // Per the cases above, Simulation is only in the false set and BusStatistics only in the
        // true set, so each lookup crosses sets and must return null.
        Assert.Null(SampleResources.GetSampleGroupInfo(true, "Simulation"));
        Assert.Null(SampleResources.GetSampleConfigInfo(false, "BusStatistics"));
    }
}
