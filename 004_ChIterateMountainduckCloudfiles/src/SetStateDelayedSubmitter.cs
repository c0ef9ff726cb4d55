/*
 * Applies a file's sync state to its local Cloud Files placeholder after a delay, with each
 * pending state kept in a persistent store under its own key. A state is serialized as its name
 * under one key and restored from it. When the callback runs, the state picks an action: marked in
 * sync, marked not in sync, a shell error flag, or conversion to an excluded regular file. On
 * success the parent folders are reloaded up to the root and the pending entry is deleted; a
 * missing file also deletes the entry, while a failure returns false and keeps it.
 */
using ch.talrinex.core;
using ch.talrinex.core.exception;
using ch.talrinex.core.preferences;
using ch.iterate.mountainduck.fs;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.sync.metadata;
using ch.iterate.mountainduck.sync.status;
using CfWrapper;
using com.dd.plist;
using org.apache.logging.log4j;
using Windows.Security.Cryptography;
using Windows.Win32.Foundation;
using Local = ch.talrinex.core.Local;

namespace Ch.Iterate.Mountainduck.Cloudfiles;

/// <summary>Submit set state for file, converting a placeholder to a full file and set Icon Overlay Handlers sync progress</summary>
public class SetStateDelayedSubmitter : PersistentDelayedSubmitter
{
    private const string SyncStateKey = "SyncState";

    /// <summary>
    /// Uses the configured expiry in milliseconds as the submit delay.
    /// </summary>
    public SetStateDelayedSubmitter(CloudFiles cf, WorkdirRetrieval workdir, MetadataService metadata, FileidMapper fileid, LocalAliasResolver alias, ReloadService reload)
        : this(cf, workdir, metadata, fileid, alias, reload, PreferencesFactory.get().getInteger("cfapi.setstate.expiry.ms"))
    {
    }

    public SetStateDelayedSubmitter(CloudFiles cf, WorkdirRetrieval workdir, MetadataService metadata, FileidMapper fileid, LocalAliasResolver alias, ReloadService reload, long delay)
        : this(new PendingOperations(metadata, workdir, fileid, MetadataStorage.Key.cf_pending_setstate), cf, metadata, alias, reload, delay)
    {
    }

    /// <summary>
    /// One PendingOperations is given to both the callback and the base class, so entries the
    /// submitter writes are the same ones the callback deletes.
    /// </summary>
    private SetStateDelayedSubmitter(PendingOperations pending, CloudFiles cf, MetadataService metadata, LocalAliasResolver alias, ReloadService reload, long delay)
        : base(new SetStateCallback(cf, metadata, alias, reload, pending), pending, delay)
    {
    }

    protected override long RetryDelay => PreferencesFactory.get().getLong("cfapi.setstate.retry.ms");

    protected override Path GetPath(object operation)
    {
        return ((PathAndState)operation).Path;
    }

    protected override NSDictionary Serialize(object operation)
    {
        // Stores only the state name, for example a busy state becomes a dictionary whose
        // SyncState entry holds that name.
        return MetadataStorage.Key.toDictionary(SyncStateKey, ((PathAndState)operation).State.name());
    }

    protected override object Restore(Path file, NSDictionary state)
    {
        // A missing SyncState entry yields null, which open skips without submitting.
        if (!state.containsKey(SyncStateKey))
        {
            return null;
        }
        // valueOf expects a name written by Serialize.
        return new PathAndState(file, FileStatusService.SyncState.valueOf(state.get(SyncStateKey).ToString()));
    }

    public class PathAndState
    {
        public PathAndState(Path path, FileStatusService.SyncState state)
        {
            Path = path;
            State = state;
        }
        public Path Path { get; }
        public FileStatusService.SyncState State { get; }
        public override string ToString() => $"{nameof(Path)}: {Path}, {nameof(State)}: {State}";
    }

    private class SetStateCallback : DelayedSubmitter.Callback
    {
        private static readonly Logger Log = LogManager.getLogger(typeof(SetStateCallback).FullName);
        private readonly CloudFiles cf;
        private readonly MetadataService metadata;
        private readonly LocalAliasResolver alias;
        private readonly ReloadService reload;
        private readonly PendingOperations pending;

        public SetStateCallback(CloudFiles cf, MetadataService metadata, LocalAliasResolver alias, ReloadService reload, PendingOperations pending)
        {
            this.cf = cf;
            this.metadata = metadata;
            this.alias = alias;
            this.reload = reload;
            this.pending = pending;
        }

        /// <summary>
        /// Returns true once the operation is finished or dropped, and false when setting the state
        /// failed; only the true paths remove the pending entry.
        /// </summary>
        public bool invoke(object o)
        {
            var pathAndState = (PathAndState)o;
            var path = pathAndState.Path;
            var state = pathAndState.State;
            var local = alias.resolve(path);
            // An unresolvable path or a vanished local file cannot be updated later either, so its
            // pending entry is dropped and true is returned.
            if (null == local)
            {
                Log.warn($"Failure resolving {path}");
                pending.remove(path);
                return true;
            }
            Log.debug($"Resolved {path} to {local}");
            if (!local.exists())
            {
               Log.warn($"File {local} does not exist anymore");
               pending.remove(path);
               return true; 
            }
            try
            {
                // The Java enum is mapped to its switch constants through its ordinal; transferred
                // and idle are both treated as synced.
                switch ((FileStatusService.SyncState.__Enum)state.ordinal())
                {
                    case FileStatusService.SyncState.__Enum.transferred:
                    case FileStatusService.SyncState.__Enum.idle:
                        Synced(local);
                        break;
                    case FileStatusService.SyncState.__Enum.error:
                        Error(local, path);
                        break;
                    case FileStatusService.SyncState.__Enum.busy:
                        InProgress(local);
                        break;
                    case FileStatusService.SyncState.__Enum.excluded:
                        Exclude(local, path);
                        break;
                    default:
                        // An unknown state is only logged, then still falls through to the reload
                        // and pending removal below.
                        Log.warn($"Unknown state {state} for {local}");
                        break;
                }
            }
            catch (System.IO.IOException e)
            {
                // Expected for locked file
                Log.warn(Ch.Iterate.Mountainduck.Core.Services.LockingProcesses.AppendIfEnabled($"Failure to set state {state} for {local}: {e.Message}", local.getAbsolute())); // Parity with
                // ch.talrinex.core.pool.SessionPool.execute(ch.talrinex.core.pool.SessionPool.Connection, ch.talrinex.core.pool.SessionPool.Check<T>, ch.talrinex.core.BackgroundException)
                return false;
            }
            catch (Exception e)
            {
                Log.warn($"Failure to set state {state} for {local}: {e.Message}");
                return false;
            }
            // Reload runs only after the state was applied without an exception.
            Reload(path);
            pending.remove(path);
            Log.info("Successfully set state {} for {}", state, local);
            return true;
        }

        private void Reload(Path path)
        {
            // For a path /a/b/c.txt this reloads /a/b with c.txt changed, then /a with /a/b, then
            // / with /a; the loop stops once the root is reached.
            for (Path file = path; !file.isRoot(); file = file.getParent())
            {
                {
                    var directory = file.getParent();
                    var local = alias.resolve(directory);
                    // An unresolvable parent ends the walk without an exception, so invoke still
                    // reports success.
                    if (null == local)
                    {
                        Log.error($"Failed to resolve local path for parent {directory}");
                        return;
                    }
                    reload.reload(directory, local, java.util.Collections.singletonMap(file, ReloadService.Change.changed));
                }
            }
        }
        
        private void Synced(Local local)
        {
            // The file must be a placeholder before pin and in-sync states can be set on it.
            ConvertToPlaceholder(local);
            cf.SetPinState(local.getAbsolute(), PinState.CF_PIN_STATE_INHERIT, SetPinFlags.CF_SET_PIN_FLAG_NONE);
            cf.SetInSyncState(local.getAbsolute(), InSyncState.CF_IN_SYNC_STATE_IN_SYNC, SetInSyncFlags.CF_SET_IN_SYNC_FLAG_NONE, null);
        }

        private void Error(Local local, Path path)
        {
            ConvertToPlaceholder(local);
            // The shell error flag follows the error status service, not the submitted state, so
            // it is cleared when that service no longer reports an error.
            var target = new ch.iterate.mountainduck.sync.status.ErrorStatusService(metadata).getStatus(path).getState().equals(FileStatusService.SyncState.error);
            using var i = new ShellItem(local.getAbsolute());
            // The flag is written only when it differs from the current value; the shell item is
            // disposed at the end of the method.
            if (i.SyncError != target)
            {
                i.SyncError = target;
            }
        }

        private void InProgress(Local local)
        {
            ConvertToPlaceholder(local);
            cf.SetPinState(local.getAbsolute(), PinState.CF_PIN_STATE_INHERIT, SetPinFlags.CF_SET_PIN_FLAG_NONE);
            cf.SetInSyncState(local.getAbsolute(), InSyncState.CF_IN_SYNC_STATE_NOT_IN_SYNC, SetInSyncFlags.CF_SET_IN_SYNC_FLAG_NONE, null);
        }

        private void Exclude(Local local, Path path)
        {
            // The placeholder is converted to a regular file first, then pinned as excluded.
            ConvertToRegularFile(local);
            cf.SetPinState(local.getAbsolute(), PinState.CF_PIN_STATE_EXCLUDED, SetPinFlags.CF_SET_PIN_FLAG_NONE);
        }

        private void ConvertToPlaceholder(Local local)
        {
            // A null result from GetPlaceholderStandard gives no code, which is treated like
            // success, and nothing is converted.
            var result = CloudFiles.GetPlaceholderStandard(local.getAbsolute(), out _)?.HResult;
            if (result is int code && ((HRESULT)code).Failed)
            {
                // Only the not-a-cloud-file error leads to conversion, with a fixed identity blob
                // built from a one-character string.
                if ((HRESULT)code == CloudFilesExceptionHandler.E_NOT_A_CLOUD_FILE)
                {
                    Log.warn($"File {local} is not a placeholder yet");
                    // Convert file to placeholder
                    cf.ConvertToPlaceholder(local.getAbsolute(), CryptographicBuffer.ConvertStringToBinary("-", BinaryStringEncoding.Utf8));
                    Log.info("Successfully converted {} to a placeholder", local);
                    return;
                }
                // Any other failure throws, and invoke's general handler returns false.
                throw new Exception($"Failure retrieving placeholder information for {local} with error code {code:X8}");
            }
        }

        private void ConvertToRegularFile(Local local)
        {
            var result = CloudFiles.GetPlaceholderStandard(local.getAbsolute(), out _)?.HResult;
            if (result is int code && ((HRESULT)code).Failed)
            {
                // A file that is already not a placeholder is left as is.
                if ((HRESULT)code == CloudFilesExceptionHandler.E_NOT_A_CLOUD_FILE)
                {
                    Log.warn($"File {local} is not a placeholder");
                    return;
                }
                throw new Exception($"Failure retrieving placeholder information for {local} with error code {code:X8}");
            }
            // Convert placeholder to file
            cf.ConvertToRegularFile(local.getAbsolute());
        }
    }
}
