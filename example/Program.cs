/*
 * Reads an index and items from the command line, checks both with MoonAssert, prints the chosen
 * item and then every profiler sample recorded around the lookup; any thrown failure prints its
 * message and returns 1.
 */
using System;
using System.Linq;
using Moon;
using UnityEngine.Profiling;

/// <summary>
/// Picks the item at an index, as a game script would: example INDEX ITEM...
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        try
        {
            string[] items = args.Skip(1).ToArray();
            // This is checked before args[0] is read, so an empty argument list fails here with an
            // assertion message rather than an index error.
            MoonAssert.IsNonEmptyArray(items);
            int index = int.Parse(args[0]);
            MoonAssert.IsValidArrayIndex(index, items);
            string item;
            using (new ProfilerSample("Example"))
            {
                MoonProfiler.BeginSample("Pick", new UnityEngine.Object());
                item = items[index];
                MoonProfiler.EndSample();
            }
            MoonAssert.IsNotEmptyString(item);
            Console.WriteLine(item);
            foreach (var sample in Profiler.Samples)
            {
                Console.WriteLine("sample " + sample.Name + (sample.Target == null ? "" : ", target " + sample.Target));
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return 1;
        }
    }
}
