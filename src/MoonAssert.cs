/*
 * Runtime checks that throw a plain Exception when a condition fails; every helper ends in IsTrue,
 * so each failure carries the "MoonAssert failed. " prefix plus an optional message, and there is
 * no exception subtype to catch apart from others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

public class MoonAssert
{
    public static void IsValidArrayIndex<T>(int index, T[] array)
    {
        // Runs first so a null array fails the assert instead of throwing when Length is read
        // below.
        IsNotNull(array);
        IsTrue(index >= 0, "Negative index");
        // The valid range is 0 to Length - 1, so index 3 in a three-element array fails here.
        IsTrue(index < array.Length, "Index beyond max index of array");
    }

    public static void IsValidListIndex<T>(int index, List<T> list)
    {
        IsNotNull(list);
        IsTrue(index >= 0, "Negative index");
        IsTrue(index < list.Count, "Index beyond max index of list");
    }

    public static void IsNotEmptyString(string str)
    {
        // Both null and "" fail, while a whitespace-only string passes.
        IsTrue(!string.IsNullOrEmpty(str));
    }

    public static void IsNotNull<T>(T reference) where T : class
    {
        IsTrue(reference != null);
    }

    public static void IsNotNull<T>(T reference, string message) where T : class
    {
        IsTrue(reference != null, message);
    }

    public static void IsNull<T>(T reference) where T : class
    {
        IsTrue(reference == null);
    }

    public static void IsPositive(int val)
    {
        IsTrue(val > 0);
    }

    public static void IsNonEmptyArray<T>(T[] array)
    {
        IsNotNull(array);
        IsTrue(array.Length > 0, "Empty array");
    }

    /// <summary>
    /// DoesNotReturnIf(false) tells flow analysis that a normal return means the expression held,
    /// so later code may treat checked references as non-null.
    /// </summary>
    public static void IsTrue([DoesNotReturnIf(false)] bool expression, string text = "")
    {
        if (!expression)
        {
            throw new Exception("MoonAssert failed. " + text);
        }
    }

    /// <summary>
    /// Similar to IsTrue, but fails if expression is true.
    /// </summary>
    public static void IsFalse([DoesNotReturnIf(true)] bool expression, string text = "")
    {
        IsTrue(!expression, text);
    }
}
