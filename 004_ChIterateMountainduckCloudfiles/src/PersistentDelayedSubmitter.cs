/*
 * Base for delayed submitters whose queued operations are also saved to a pending store, so they
 * can be replayed on the next open. Subclasses supply how an operation maps to a path, how it is
 * serialized and restored, and the retry delay. Each submit writes the operation to the store
 * before handing it to the base queue, and remove clears the store entry before dequeuing.
 */
using ch.talrinex.core.exception;
using ch.iterate.mountainduck.fs;
using com.dd.plist;
using org.apache.logging.log4j;

namespace Ch.Iterate.Mountainduck.Cloudfiles;

/// <summary>Base delayed submitter with pending operations restoration on mount</summary>
public abstract class PersistentDelayedSubmitter : DelayedSubmitter
{
    private readonly Logger log;
    private readonly PendingOperations pending;

    protected abstract long RetryDelay { get; }
    protected abstract ch.talrinex.core.Path GetPath(object operation);
    protected abstract NSDictionary Serialize(object operation);
    protected abstract object Restore(ch.talrinex.core.Path file, NSDictionary state);

    protected PersistentDelayedSubmitter(Callback callback, PendingOperations pending, long delay) : base(callback, delay)
    {
        this.pending = pending;
        log = LogManager.getLogger(GetType().FullName);
    }

    /// <summary>
    /// Defaults to false, so submissions are never skipped unless a subclass overrides this.
    /// </summary>
    protected virtual bool SkipWhenPending => false;

    public override void open()
    {
        // The base is opened before the replay because each restored operation is submitted
        // through it.
        base.open();
        var dict = pending.read();
        var keys = dict.allKeys();
        log.debug("Submit {} pending {} operations", keys.Length, pending.Key);
        foreach (var itemIdentifier in keys)
        {
            try
            {
                // An identifier the mapper no longer knows throws NotfoundException, and its
                // stored entry is then deleted.
                var file = pending.reverse(itemIdentifier);
                var operation = Restore(file, (NSDictionary)dict.@get(itemIdentifier));
                // A null result means the state could not be restored; the stored entry is left in
                // place.
                if (operation != null)
                {
                    submit(new FilesystemCacheReference(file), operation, true);
                }
            }
            catch (NotfoundException)
            {
                log.warn("Drop pending {} operation for unknown item identifier {}", pending.Key, itemIdentifier);
                pending.remove(itemIdentifier);
            }
        }
    }

    public override void submit(object reference, object operation, bool repeat)
    {
        // Repeat submissions use timestamp 0 and the subclass retry delay instead of the
        // configured expiry.
        submit(reference, operation, java.lang.Long.valueOf(0L), java.lang.Long.valueOf(RetryDelay), repeat);
    }

    public override void submit(object reference, object operation, java.lang.Long timestamp, java.lang.Long delay, bool repeat)
    {
        if (SkipWhenPending && contains(reference))
        {
            // In-memory operation may have been more current
            log.warn("Skip submitting {}", operation);
            return;
        }
        log.debug("Submit {} with delay {}", operation, delay);
        // Persisting happens before queueing, so an operation without an item identifier is
        // neither stored nor queued.
        var identifier = pending.resolve(GetPath(operation));
        if (identifier is null)
        {
            log.warn("Skip submitting {} with no item identifier", operation);
            return;
        }
        pending.add(identifier, Serialize(operation));
        base.submit(reference, operation, timestamp, delay, repeat);
    }

    public override void remove(object reference)
    {
        // Expects a FilesystemCacheReference; any other reference type fails this cast before the
        // base removal runs.
        pending.remove(((FilesystemCacheReference)reference).getFile());
        base.remove(reference);
    }
}
