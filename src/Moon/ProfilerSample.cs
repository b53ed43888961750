using UnityEngine;

namespace Moon
{
    /// <summary>
    /// Constructor and Dispose are empty, so a using block around this struct records nothing.
    /// </summary>
    public struct ProfilerSample : System.IDisposable
    {
        public ProfilerSample(string sampleName)
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// All hooks are empty; callers may pair BeginSample and EndSample, but no state is kept.
    /// </summary>
    public static class MoonProfiler
    {
        public static void BeginSample(string name)
        {
        }

        public static void BeginSample(string name, Object targetObject)
        {
        }

        public static void EndSample()
        {
        }
    }
}
