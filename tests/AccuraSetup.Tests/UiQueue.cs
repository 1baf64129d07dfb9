using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AccuraSetup.Tests
{
    /// <summary>
    /// The UI thread's queue of the view's awaits, run by Pump (Mono's WinForms context posts
    /// to the thread that first made one, which need not be this test's).
    /// </summary>
    internal sealed class UiQueue : SynchronizationContext
    {
        private readonly ConcurrentQueue<Action> _posts = new ConcurrentQueue<Action>();

        public override void Post(SendOrPostCallback d, object state) => _posts.Enqueue(() => d(state));

        public void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "the view did not finish");
                while (_posts.TryDequeue(out var post)) post();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
