// Stand-in for Android's main thread: Looper and Handler run posted work in order on the thread
// that called Loop, which is also given a SynchronizationContext, as Android's UI thread has.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        static Looper _mainLooper;
        readonly object _gate = new object();
        readonly SortedDictionary<(long Due, long Seq), Action> _queue = new SortedDictionary<(long, long), Action>();
        readonly System.Diagnostics.Stopwatch _clock = System.Diagnostics.Stopwatch.StartNew();
        long _seq;
        bool _quit;

        Looper(Thread thread)
        {
            Thread = thread;
        }

        public static Looper MainLooper => _mainLooper;

        public Thread Thread { get; }

        public static void PrepareMainLooper()
        {
            // Replaces any earlier main looper; Android throws when the main looper has already
            // been prepared.
            _mainLooper = new Looper(Thread.CurrentThread);
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(_mainLooper));
        }

        /// <summary>
        /// Only the main looper exists in this stub, so every other thread gets null; on Android
        /// each thread that called Looper.Prepare gets its own.
        /// </summary>
        public static Looper MyLooper() => _mainLooper != null && _mainLooper.Thread == Thread.CurrentThread ? _mainLooper : null;

        /// <summary>Runs the main looper's work until Quit is called.</summary>
        public static void Loop()
        {
            // Always the main looper, whichever thread calls; Android loops the calling thread's
            // own looper and throws if it has none.
            var looper = _mainLooper;
            while (true)
            {
                Action next = null;
                lock (looper._gate)
                {
                    while (next == null)
                    {
                        if (looper._quit)
                        {
                            return;
                        }

                        var now = looper._clock.ElapsedMilliseconds;
                        var wait = Timeout.Infinite;
                        foreach (var item in looper._queue)
                        {
                            if (item.Key.Due <= now)
                            {
                                next = item.Value;
                                looper._queue.Remove(item.Key);
                            }
                            else
                            {
                                wait = (int)(item.Key.Due - now);
                            }

                            break;
                        }

                        if (next == null)
                        {
                            Monitor.Wait(looper._gate, wait);
                        }
                    }
                }

                next();
            }
        }

        public void Quit()
        {
            lock (_gate)
            {
                _quit = true;
                Monitor.PulseAll(_gate);
            }
        }

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (_gate)
            {
                _queue.Add((_clock.ElapsedMilliseconds + Math.Max(0, delayMillis), _seq++), action);
                Monitor.PulseAll(_gate);
            }
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper) => _looper = looper;

            public override void Post(SendOrPostCallback d, object state) => _looper.Enqueue(() => d(state), 0);

            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread == _looper.Thread)
                {
                    d(state);
                    return;
                }

                using (var done = new ManualResetEventSlim())
                {
                    _looper.Enqueue(() => { try { d(state); } finally { done.Set(); } }, 0);
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper _looper;

        public Handler(Looper looper) => _looper = looper;

        public bool Post(Action action)
        {
            _looper.Enqueue(action, 0);
            // Always true here; Android returns false when the looper is quitting.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            _looper.Enqueue(action, delayMillis);
            return true;
        }
    }

    public sealed class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public sealed class Parcel : Java.Lang.Object
    {
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1
    }

    public interface IParcelable : Android.Runtime.IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : Android.Runtime.IJavaObject
    {
    }
}
