using System;
using System.IO;
using Xunit;

// The forms share one WinForms thread under Mono: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs an examples job as a user does and returns what it printed.</summary>
    static class Run
    {
        public static string Job(params string[] args)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, Examples.Program.Main(args));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
