/*
 * Runs the built console program end to end and checks what it prints and its exit code. Each test
 * types its answers through a pseudo-terminal, captures the whole screen, and waits for the
 * program to end. One case expects a tank line and exit code 0; the others expect the bad field to
 * be named, no tank line, and exit code 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Fuel_Calculator_IRacing.Tests
{
    public class ProgramTests
    {
        // Starts the built program in a pseudo-terminal, types the lines and one more for the key press.
        static (string Screen, int ExitCode) Run(params string[] typedLines)
        {
            string program = Path.Combine(AppContext.BaseDirectory, "Fuel_Calculator_IRacing.dll");
            // With script, -q hides its banner, -e returns the child's exit code, -c gives the
            // command, and /dev/null discards the typescript file.
            ProcessStartInfo start = new ProcessStartInfo("script")
            {
                ArgumentList = { "-qec", $"dotnet \"{program}\"", "/dev/null" },
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using Process process = Process.Start(start);
            foreach (string line in typedLines)
            {
                process.StandardInput.WriteLine(line);
            }
            process.StandardInput.WriteLine();
            // Closing input sends end-of-file, so a read past the typed lines cannot block
            // forever.
            process.StandardInput.Close();

            // Reading starts before the wait, so a full output pipe cannot stall the child.
            Task<string> screen = process.StandardOutput.ReadToEndAsync();
            bool exited = process.WaitForExit(30000);
            if (!exited)
            {
                // Killing the whole tree also stops the dotnet process started under script.
                process.Kill(true);
            }
            Assert.True(exited, "the program did not end");
            return (screen.Result, process.ExitCode);
        }

        [Fact]
        public void PrintsFuelToAddForTheRace()
        {
            var (screen, exitCode) = Run("60", "20", "1.45", "45");

            Assert.Contains("Tank 21L", screen);
            Assert.Equal(0, exitCode);
        }

        [Theory]
        [InlineData("abc", "20", "1.45", "45", "Starting Fuel has wrong format")]
        [InlineData("60", "", "1.45", "45", "Expected Laps With Starting Fuel Lap Time has wrong format")]
        [InlineData("60", "20", "0", "45", "Average Lap Time has wrong format")]
        [InlineData("60", "20", "1.45", "fast", "Race Length In Minutes has wrong format")]
        public void WrongEntryNamesItsFieldAndExitsWithOne(string startingFuel, string expectedLaps, string averageLapTime, string raceLength, string message)
        {
            var (screen, exitCode) = Run(startingFuel, expectedLaps, averageLapTime, raceLength);

            Assert.Contains(message, screen);
            // No tank line shows that the run stopped before calculating.
            Assert.DoesNotContain("Tank", screen);
            Assert.Equal(1, exitCode);
        }
    }
}
