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
        /// What a message handler threw. The message loop hands it to Application.ThreadException
        /// and goes on, so Pump throws it again.
        /// </summary>
        static Exception s_Thrown;

        static StandIn()
        {
            Application.ThreadException += (sender, e) => s_Thrown = e.Exception;
        }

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
            Exception thrown = s_Thrown;
            s_Thrown = null;
            if (thrown != null)
                throw new InvalidOperationException("A message handler threw.", thrown);
            return until();
        }
    }
}
