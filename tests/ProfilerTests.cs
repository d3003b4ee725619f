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
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            MethodInfo main = Assembly.Load("Profiler").GetType("Profiler.Profiler")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);

            main.Invoke(null, new object[] { new string[0] });

            Assert.Equal("1.2909944487358056", output.ToString().Trim());
        }
    }
}
