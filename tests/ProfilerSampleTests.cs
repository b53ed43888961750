/*
 * Checks that samples from ProfilerSample and MoonProfiler reach the engine profiler's list in end
 * order, inner first, with the outer one's target null.
 */
using Moon;
using UnityEngine.Profiling;
using Xunit;

public class ProfilerSampleTests
{
    [Fact]
    public void SamplesReachTheEnginesProfiler()
    {
        var target = new UnityEngine.Object();
        Profiler.Samples.Clear();
        using (new ProfilerSample("Outer"))
        {
            MoonProfiler.BeginSample("Inner", target);
            MoonProfiler.EndSample();
        }
        Assert.Equal(new[] { ("Inner", target), ("Outer", (UnityEngine.Object)null) }, Profiler.Samples);
    }
}
