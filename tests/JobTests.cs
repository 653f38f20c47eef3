/*
 * Integration tests that start the Stubs process and then run ETConsole.exe under mono, checking
 * its captured output and the SMS outbox file. xUnit creates an instance per test, so each test
 * gets its own stubs process, which Dispose kills.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Each test starts the stand-ins and runs ETConsole.exe under mono, as a user would.
public class JobTests : IDisposable
{
    readonly Process stubs = Mono("Stubs.exe");

    public JobTests()
    {
        // Blocks until the stubs print their startup line, so both listeners are up before
        // ETConsole connects.
        stubs.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        stubs.Kill();
        stubs.WaitForExit();
    }

    static Process Mono(string arguments)
    {
        return Process.Start(new ProcessStartInfo("mono", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
    }

    static string Run(string arguments)
    {
        // ReadToEnd returns once the child closes its output, normally when it exits.
        using (Process console = Mono("ETConsole.exe " + arguments))
            return console.StandardOutput.ReadToEnd();
    }

    [Fact]
    public void CountersAreReadFromThePerformanceServer()
    {
        Assert.Contains("Mono Memory", Run("127.0.0.1 categories"));
        Assert.Contains("_Total", Run("127.0.0.1 instances Processor"));
        Assert.Contains("% Processor Time", Run("127.0.0.1 counters Processor _Total"));
        Assert.Contains("Total Physical Memory", Run("127.0.0.1 counters \"Mono Memory\""));
        // Three samples plus a trailing newline split into four entries, so values[2] is the third
        // sample.
        string[] values = Run("127.0.0.1 value \"Mono Memory\" \"\" \"Total Physical Memory\"").Split('\n');
        Assert.True(float.Parse(values[2]) > 0);
        Assert.StartsWith("usage:", Run("127.0.0.1 frobnicate"));
        // An empty category throws on the server, and the exception message is printed by
        // ETConsole's catch.
        Assert.Equal("categoryName\n", Run("127.0.0.1 instances \"\""));
        Type client = Type.GetType("ETConsole.Client, ETConsole");
        // Constructing Client a second time in the same process must not throw, or the test fails.
        Activator.CreateInstance(client, "127.0.0.1");
        Activator.CreateInstance(client, "127.0.0.1");
    }

    [Fact]
    public void SmsIsAnsweredAndWrittenToTheOutbox()
    {
        File.Delete("sms-outbox.txt");
        Assert.Equal("sent to 13800138000: 5 characters\n", Run("sms carrier id password 13800138000 hello 1"));
        // The stub rejects an empty mobile without writing, so the outbox holds only the first
        // message.
        Assert.Equal("error: no mobile number\n", Run("sms carrier id password \"\" hello 1"));
        Assert.Equal("13800138000\thello\n", File.ReadAllText("sms-outbox.txt"));
    }
}
