// Stands in for the UI thread that a device's native host gives MAUI: one thread that runs queued work in order.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui.StandIns;

/// <summary>
/// The one UI thread of the stand-in host. Work sent from other threads is queued and run in order.
/// </summary>
public sealed class StandInDispatcher : IDispatcher
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;

    public StandInDispatcher()
    {
        _thread = new Thread(Run) { IsBackground = true, Name = "UI thread (stand-in)" };
        _thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => Dispatch(action), TaskScheduler.Default);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new StandInDispatcherTimer(this);

    private void Run()
    {
        foreach (Action action in _queue.GetConsumingEnumerable())
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[UI thread] {ex}");
            }
        }
    }
}

/// <summary>
/// Hands the one stand-in UI thread to every caller.
/// </summary>
public sealed class StandInDispatcherProvider : IDispatcherProvider
{
    public static StandInDispatcher Dispatcher { get; } = new();

    public IDispatcher? GetForCurrentThread() => Dispatcher;

    /// <summary>
    /// Makes MAUI use the stand-in UI thread (bound values, MainThread); once per process.
    /// </summary>
    public static void Install()
    {
        if (DispatcherProvider.Current is not StandInDispatcherProvider)
        {
            DispatcherProvider.SetCurrent(new StandInDispatcherProvider());
        }
    }
}

/// <summary>
/// A timer whose ticks run on the stand-in UI thread.
/// </summary>
internal sealed class StandInDispatcherTimer(IDispatcher dispatcher) : IDispatcherTimer
{
    private Timer? _timer;

    public TimeSpan Interval { get; set; }

    public bool IsRepeating { get; set; } = true;

    public bool IsRunning => _timer != null;

    public event EventHandler? Tick;

    public void Start()
    {
        Stop();
        _timer = new Timer(_ => dispatcher.Dispatch(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
    }

    public void Stop()
    {
        _timer?.Dispose();
        _timer = null;
    }

    private void OnTick()
    {
        if (!IsRepeating)
        {
            Stop();
        }
        Tick?.Invoke(this, EventArgs.Empty);
    }
}
