/*
 * Runs the Profiler program's non-public static Main through reflection, with console input,
 * output and error redirected to in-memory strings. The tests check the printed sample standard
 * deviation, and the error message and exit code when fewer than two numbers are given.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ProfilerTests
    {
        // The sample standard deviation of 1 2 3 4 is sqrt(5 / 3).
        [Theory]
        [InlineData("1 2 3 4\n")]
        [InlineData("  1\t\t2 \n\n 3\t \n4")]
        public void PrintsSampleStandardDeviation(string input)
        {
            Assert.Equal("1.2909944487358056", RunMain(input, new StringWriter()).Trim());
        }

        [Theory]
        [InlineData("5")]
        [InlineData("")]
        public void FailsWithFewerThanTwoNumbers(string input)
        {
            StringWriter error = new StringWriter();

            string output = RunMain(input, error);
            int exitCode = Environment.ExitCode;
            // ExitCode is process-wide state, so it is saved and reset before asserting; otherwise
            // a value of 1 would be left set for the test host.
            Environment.ExitCode = 0;

            Assert.Equal("", output);
            Assert.Equal("At least two numbers are needed.", error.ToString().Trim());
            Assert.Equal(1, exitCode);
        }

        private static string RunMain(string input, StringWriter error)
        {
            // Invariant culture makes the output use '.' as the decimal separator whatever the
            // machine's settings are.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            MethodInfo main = Assembly.Load("Profiler").GetType("Profiler.Profiler")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Console.SetError(error);

            // Main is given an empty argument array.
            main.Invoke(null, new object[] { new string[0] });

            return output.ToString();
        }
    }
}
