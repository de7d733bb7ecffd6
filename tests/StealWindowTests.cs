/*
 * Runs Program.Main with date strings as arguments and compares its whole console output. Each row
 * gives the expected counter text, whether the send button shows, and the dates.
 */
using System;
using System.IO;
using Xunit;

public class StealWindowTests
{
    private const string None = "01/01/0001 00:00:00", Sent = "12/13/2026 10:00:00";

    [Theory]
    [InlineData("2/3", true, None, Sent, Sent)]
    [InlineData("hidden", true, Sent, Sent)]
    [InlineData("hidden", true, None, None, None)]
    [InlineData("3/3", false, Sent, Sent, Sent)]
    public void OpeningTheWindowThenDisablingSending(string counter, bool sendShown, params string[] dates)
    {
        // Fixing NewLine to "\n" lets the expected string match on any platform.
        StringWriter output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Program.Main(dates);
        Assert.Equal($"counter: {counter}, send button: {sendShown}, explanation button: {!sendShown}\n"
            + "after SetStealButton(false): interactable False, animated False\n", output.ToString());
    }
}
