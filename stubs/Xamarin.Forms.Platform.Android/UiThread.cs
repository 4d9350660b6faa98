// Stands in for Android's main looper: ONE dedicated UI thread that runs posted work in order, with a
// SynchronizationContext so awaits on it come back to it. Device.BeginInvokeOnMainThread, timers and
// Activity.RunOnUiThread post here; the host and tests drive the app through Run/Invoke/WaitIdle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Forms.Platform.Android
{
    public static class UiThread
    {
        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<(long due, Action action)> delayed = new List<(long, Action)>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static readonly Thread thread;
        static bool busy;
        // async void methods started on the UI thread (event handlers) that have not finished yet.
        static int operations;

        public static SynchronizationContext Context { get; } = new UiSynchronizationContext();
        public static bool IsCurrent => Thread.CurrentThread == thread;

        static UiThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            thread.Start();
            global::Android.App.Application.SynchronizationContext = Context;
        }

        // Queues the action; it runs on the UI thread after the work already queued.
        public static void Post(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        public static void PostDelayed(TimeSpan delay, Action action)
        {
            lock (gate)
            {
                delayed.Add((clock.ElapsedMilliseconds + (long)Math.Max(0, delay.TotalMilliseconds), action));
                Monitor.PulseAll(gate);
            }
        }

        // Runs the action on the UI thread and waits for it; its exception is rethrown here.
        public static void Run(Action action) => Run<object>(() => { action(); return null; });

        public static T Run<T>(Func<T> func)
        {
            if (IsCurrent) return func();
            T result = default;
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        // Starts the async work on the UI thread (its awaits resume there) and waits until it completes.
        public static void Invoke(Func<Task> func)
        {
            if (IsCurrent) throw new InvalidOperationException("UiThread.Invoke would block the UI thread");
            Run(func).GetAwaiter().GetResult();
        }

        // True once the queue is empty, nothing runs, no delayed work (timers) is due within 100 ms and
        // no async void method started on the UI thread (e.g. a Clicked handler awaiting HTTP) is pending;
        // false if that does not happen within the timeout (e.g. a handler awaits a popup answer).
        public static bool WaitIdle(TimeSpan timeout)
        {
            if (IsCurrent) throw new InvalidOperationException("WaitIdle on the UI thread");
            var deadline = clock.ElapsedMilliseconds + (long)timeout.TotalMilliseconds;
            lock (gate)
            {
                while (true)
                {
                    long now = clock.ElapsedMilliseconds;
                    if (queue.Count == 0 && !busy && operations == 0 && !delayed.Exists(d => d.due <= now + 100)) return true;
                    if (now >= deadline) return false;
                    Monitor.Wait(gate, (int)Math.Min(50, deadline - now));
                }
            }
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(Context);
            while (true)
            {
                Action next;
                lock (gate)
                {
                    while (true)
                    {
                        long now = clock.ElapsedMilliseconds;
                        for (int i = 0; i < delayed.Count; i++)
                            if (delayed[i].due <= now) { queue.Enqueue(delayed[i].action); delayed.RemoveAt(i--); }
                        if (queue.Count > 0) break;
                        long wait = -1;
                        foreach (var d in delayed) wait = wait < 0 ? d.due - now : Math.Min(wait, d.due - now);
                        Monitor.Wait(gate, (int)Math.Max(-1, Math.Min(wait, int.MaxValue)));
                    }
                    next = queue.Dequeue();
                    busy = true;
                }
                try { next(); }
                catch (Exception e) { global::Android.Runtime.DeviceHost.Log("CRASH on UI thread: " + e); }
                lock (gate)
                {
                    busy = false;
                    Monitor.PulseAll(gate);
                }
            }
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => UiThread.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
            public override void OperationStarted() => Interlocked.Increment(ref operations);

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref operations);
                lock (gate) Monitor.PulseAll(gate);
            }
        }
    }
}
