/*
 * Pushes the last known size and timestamps of a remote file onto its local Cloud Files
 * placeholder after a delay, and marks the placeholder in sync. Each pending update is stored as
 * the serialized attributes dictionary and restored from it. When the callback runs, the current
 * status from metadata decides whether the update is applied or skipped. A missing file, a skipped
 * update or a successful one removes the pending entry; a failed update call returns false and
 * leaves it in place.
 */
using ch.talrinex.core;
using ch.talrinex.core.preferences;
using ch.talrinex.core.serializer;
using ch.iterate.mountainduck.fs;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.sync.metadata;
using ch.iterate.mountainduck.sync.status;
using CfWrapper;
using com.dd.plist;
using org.apache.logging.log4j;
using Ch.Iterate.Mountainduck.Core.System;

namespace Ch.Iterate.Mountainduck.Cloudfiles;

/// <summary>Submit last known attributes for placeholder. #File Needs to synced for this to take effect. Attributes are likely out-dated after concurrent changes to the file.</summary>
public class UpdatePlaceholderDelayedSubmitter : PersistentDelayedSubmitter
{
    /// <summary>
    /// The configured expiry in milliseconds becomes the submit delay.
    /// </summary>
    public UpdatePlaceholderDelayedSubmitter(CloudFiles cf, WorkdirRetrieval workdir, MetadataService metadata, FileidMapper fileid, LocalAliasResolver alias)
        : this(cf, workdir, metadata, fileid, alias, PreferencesFactory.get().getInteger("cfapi.updateplaceholder.expiry.ms"))
    {
    }

    public UpdatePlaceholderDelayedSubmitter(CloudFiles cf, WorkdirRetrieval workdir, MetadataService metadata, FileidMapper fileid, LocalAliasResolver alias, long delay)
        : this(new PendingOperations(metadata, workdir, fileid, MetadataStorage.Key.cf_pending_update_placeholder), cf, metadata, alias, delay)
    {
    }

    /// <summary>
    /// The callback and the base class share this PendingOperations, so the callback's removals
    /// clear the entries the submitter writes.
    /// </summary>
    private UpdatePlaceholderDelayedSubmitter(PendingOperations pending, CloudFiles cf, MetadataService metadata, LocalAliasResolver alias, long delay)
        : base(new UpdatePlaceholderCallback(metadata, alias, pending, cf), pending, delay)
    {
    }

    protected override long RetryDelay => PreferencesFactory.get().getLong("cfapi.updateplaceholder.retry.ms");

    protected override Path GetPath(object operation)
    {
        return ((PathAndAttributes)operation).Path;
    }

    protected override NSDictionary Serialize(object operation)
    {
        // The cast assumes the shared serializer produces an NSDictionary for path attributes.
        return (NSDictionary)((PathAndAttributes)operation).Attributes.serialize(SerializerFactory.get());
    }

    protected override object Restore(Path file, NSDictionary state)
    {
        // Unlike the sync-state submitter, Restore never returns null, so every stored entry is
        // resubmitted on open.
        return new PathAndAttributes(file, new PathAttributesDictionary().deserialize(state));
    }

    public class PathAndAttributes
    {
        public PathAndAttributes(Path path, PathAttributes attributes)
        {
            Path = path;
            Attributes = attributes;
        }
        public Path Path { get; }
        public PathAttributes Attributes { get; }
        public override string ToString() => $"{nameof(Path)}: {Path}, {nameof(Attributes)}: {Attributes}";
    }

    private class UpdatePlaceholderCallback : DelayedSubmitter.Callback
    {
        private static readonly Logger Log = LogManager.getLogger(typeof(UpdatePlaceholderCallback).FullName);
        private readonly PlaceholderStatusService status;
        private readonly LocalAliasResolver alias;
        private readonly PendingOperations pending;
        private readonly CloudFiles cf;

        public UpdatePlaceholderCallback(MetadataService metadata, LocalAliasResolver alias, PendingOperations pending, CloudFiles cf)
        {
            this.alias = alias;
            this.pending = pending;
            this.cf = cf;
            // The status service reads from the same metadata service the pending store uses.
            status = new PlaceholderStatusService(metadata);
        }

        public bool invoke(object p)
        {
            var pathAndState = (PathAndAttributes)p;
            var path = pathAndState.Path;
            var attributes = pathAndState.Attributes;
            var local = alias.resolve(path);
            // An unresolvable path or a vanished placeholder cannot be updated later either, so
            // the entry is dropped and true is returned.
            if (null == local)
            {
                Log.warn($"Failure resolving {path}");
                pending.remove(path);
                return true;
            }
            if (!local.exists())
            {
                Log.warn($"Placeholder {local} does not exist anymore");
                pending.remove(path);
                return true;
            }
            // The status is read at run time, not when the update was submitted, so a later state
            // change decides the outcome.
            var state = status.getStatus(path).getState();
            switch ((FileStatusService.SyncState.__Enum)state.ordinal())
            {
                case FileStatusService.SyncState.__Enum.transferred:
                case FileStatusService.SyncState.__Enum.idle:
                    try
                    {
                        Log.debug("Update placeholder for {} with attributes {}", local, attributes);
                        // The modification date is passed for both the last write and the change
                        // time; the in-sync flag is set in the same call.
                        cf.UpdatePlaceholder(local.getAbsolute(), attributes.getSize(), DateTimeFactory.FromJavaMilliseconds(attributes.getCreationDate()), DateTimeFactory.FromJavaMilliseconds(attributes.getAccessedDate()),
                            DateTimeFactory.FromJavaMilliseconds(attributes.getModificationDate()), DateTimeFactory.FromJavaMilliseconds(attributes.getModificationDate()),
                            null, null, UpdateFlags.CF_UPDATE_FLAG_MARK_IN_SYNC, null, out _);
                    }
                    catch (System.IO.IOException e)
                    {
                        Log.warn(Ch.Iterate.Mountainduck.Core.Services.LockingProcesses.AppendIfEnabled($"Failure to update placeholder {path} : {e.Message}", local.getAbsolute()), e);
                        // Returning before the removal below keeps the pending entry for replay on
                        // the next open.
                        return false;
                    }
                    catch (Exception e)
                    {
                        Log.warn($"Failure to update placeholder {path} : {e.Message}", e);
                        return false;
                    }
                    Log.info("Successfully updated {}", local);
                    break;
                default:
                    // Other states skip the update, and it still counts as done: the pending entry
                    // is removed and true is returned.
                    Log.warn($"Skip updating placeholder {local} with state {state}");
                    break;
            }
            pending.remove(path);
            return true;
        }
    }
}
