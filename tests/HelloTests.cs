/*
 * Feeds Hello.Main scripted standard input and checks its printed lines for pluralisation, a
 * rejected count, a rejected word and input that ends early. Each test goes through Run, which
 * swaps Console.In and Console.Out and then restores them.
 */
using System;
using System.IO;
using Xunit;

// All tests sit in one class, so xunit runs them one at a time on the shared Console.
public class HelloTests
{
    private const string Separator = "==============================";

    private static string[] Run(string input)
    {
        TextReader oldIn = Console.In;
        TextWriter oldOut = Console.Out;
        StringWriter output = new StringWriter();
        try
        {
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Hello.Main();
        }
        finally
        {
            // Restoring in finally keeps a throwing Main from leaving later tests on the fake
            // streams.
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
        // Dropping carriage returns and trailing newlines keeps Split from yielding an empty last
        // element.
        return output.ToString().Replace("\r", "").TrimEnd('\n').Split('\n');
    }

    [Fact]
    public void PluralisesEachWordByItsRule()
    {
        string[] lines = Run("10\nbus\nbrush\nchurch\npotato\nbox\nleaf\nknife\ncity\nday\ncat\n");

        Assert.Equal(new[]
        {
            "Enter count and words", Separator,
            "buses", "brushes", "churches", "potatoes", "boxes",
            "leaves", "knives", "cities", "days", "cats"
        }, lines);
    }

    [Fact]
    public void CountOutsideOneToTenIsRejected()
    {
        Assert.Equal(new[] { "Enter count and words", "not allowed word count." }, Run("11\n"));
    }

    [Fact]
    public void WordOutsidePolicyPrintsOnlyTheSeparator()
    {
        // The valid second word "cat" still gets no plural after the rejection.
        Assert.Equal(new[] { "Enter count and words", "not allowed word policy.", Separator },
            Run("2\nBox\ncat\n"));
    }

    [Fact]
    public void InputEndingBeforeAllWordsIsAnError()
    {
        // The count is 3 but only one word follows, and the expected output shows no separator or
        // plural.
        Assert.Equal(new[] { "Enter count and words", "Error occurred." }, Run("3\nbox\n"));
    }
}
