// Stand-in for the Unity engine, which these machines lack and which is not rebuilt:
// only the members that the project calls. Its profiler records ended samples in a list.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        private static readonly Stack<(string Name, Object Target)> _open = new Stack<(string Name, Object Target)>();

        private static readonly List<(string Name, Object Target)> _samples = new List<(string Name, Object Target)>();

        /// <summary>
        /// Each ended sample, in the order that they end, with its target object or null.
        /// </summary>
        public static List<(string Name, Object Target)> Samples
        {
            get { return _samples; }
        }

        public static void BeginSample(string name)
        {
            BeginSample(name, null);
        }

        public static void BeginSample(string name, Object targetObject)
        {
            _open.Push((name, targetObject));
        }

        public static void EndSample()
        {
            _samples.Add(_open.Pop());
        }
    }
}
