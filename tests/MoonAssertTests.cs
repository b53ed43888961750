/*
 * Covers MoonAssert's passing and failing cases for index, value and condition checks, and
 * compares each failure by its full exception message.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class MoonAssertTests
{
    /// <summary>
    /// This passes only when the check throws exactly System.Exception, since Assert.Throws rejects
    /// derived types, with the prefix plus the text as its message; an empty text still keeps the
    /// trailing space.
    /// </summary>
    private static void Fails(string text, Action check)
    {
        Assert.Equal("MoonAssert failed. " + text, Assert.Throws<Exception>(check).Message);
    }

    [Fact]
    public void IndexChecks()
    {
        var array = new[] { 1, 2, 3 };
        var list = new List<int>(array);
        MoonAssert.IsValidArrayIndex(2, array);
        MoonAssert.IsValidListIndex(2, list);
        Fails("Negative index", () => MoonAssert.IsValidArrayIndex(-1, array));
        Fails("Negative index", () => MoonAssert.IsValidListIndex(-1, list));
        // Index 3 equals the length of the three-element collection, the first index past its end.
        Fails("Index beyond max index of array", () => MoonAssert.IsValidArrayIndex(3, array));
        Fails("Index beyond max index of list", () => MoonAssert.IsValidListIndex(3, list));
        // Null collections fail with no detail text, so the message is just the prefix.
        Fails("", () => MoonAssert.IsValidArrayIndex(0, (int[])null));
        Fails("", () => MoonAssert.IsValidListIndex(0, (List<int>)null));
    }

    [Fact]
    public void ValueChecks()
    {
        MoonAssert.IsNotNull("a", "no name");
        MoonAssert.IsNull<string>(null);
        MoonAssert.IsNotEmptyString("a");
        MoonAssert.IsPositive(1);
        MoonAssert.IsNonEmptyArray(new[] { 1 });
        Fails("no name", () => MoonAssert.IsNotNull<string>(null, "no name"));
        Fails("", () => MoonAssert.IsNull("a"));
        Fails("", () => MoonAssert.IsNotEmptyString(""));
        Fails("", () => MoonAssert.IsPositive(0));
        Fails("Empty array", () => MoonAssert.IsNonEmptyArray(new int[0]));
    }

    [Fact]
    public void ConditionChecks()
    {
        MoonAssert.IsTrue(true);
        MoonAssert.IsFalse(false);
        Fails("text", () => MoonAssert.IsTrue(false, "text"));
        Fails("text", () => MoonAssert.IsFalse(true, "text"));
    }
}
