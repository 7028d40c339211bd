using System;
using System.Diagnostics;
using System.Windows.Forms;
using Minoza.TELRIVAN.MochaNET;
using Xunit;

// The stand-in's cameras come from an environment variable and the events from one message
// queue, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MochaNET.Tests
{
    static class StandIn
    {
        /// <summary>
        /// A CMochaNET whose stand-in simulates one camera for each comma-separated model.
        /// </summary>
        public static CMochaNET Open(string models)
        {
            Environment.SetEnvironmentVariable("MOCHA_STANDIN_CAMERAS", models);
            return new CMochaNET();
        }

        /// <summary>
        /// Pumps window messages until the condition holds or two seconds pass.
        /// </summary>
        public static bool Pump(Func<bool> until)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < 2000)
                Application.DoEvents();
            return until();
        }
    }
}
