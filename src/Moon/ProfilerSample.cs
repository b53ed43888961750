using UnityEngine;
using UnityEngine.Profiling;

namespace Moon
{
    /// <summary>
    /// The constructor begins a sample and Dispose ends it, so a using block around this struct is one sample.
    /// </summary>
    public struct ProfilerSample : System.IDisposable
    {
        public ProfilerSample(string sampleName)
        {
            MoonProfiler.BeginSample(sampleName);
        }

        public void Dispose()
        {
            MoonProfiler.EndSample();
        }
    }

    /// <summary>
    /// Hands each call on to the Unity engine's profiler; callers pair BeginSample and EndSample.
    /// </summary>
    public static class MoonProfiler
    {
        public static void BeginSample(string name)
        {
            Profiler.BeginSample(name);
        }

        public static void BeginSample(string name, Object targetObject)
        {
            Profiler.BeginSample(name, targetObject);
        }

        public static void EndSample()
        {
            Profiler.EndSample();
        }
    }
}
