// Stand-in for the Windows App SDK's DispatcherQueue, used only when the Core is built off Windows.
namespace Microsoft.UI.Dispatching;

/// <summary>
/// Runs work on the synchronization context of the thread that asked for the queue, or at once
/// where that thread has none.
/// </summary>
public sealed class DispatcherQueue
{
    private readonly SynchronizationContext _context;

    private DispatcherQueue(SynchronizationContext context)
    {
        _context = context;
    }

    public static DispatcherQueue GetForCurrentThread() => new(SynchronizationContext.Current);

    public bool TryEnqueue(Action callback)
    {
        if (_context == null)
            callback();
        else
            _context.Post(_ => callback(), null);
        return true;
    }
}
