/*
 * Connects a path-based remote cache to Windows Cloud Files placeholders under a sync root. Remote
 * Path objects are mapped to local files through a file-identifier mapper and an alias resolver,
 * with path-based resolution as a fallback. Placeholder creation, hydration from a downloaded temp
 * file, dehydration on truncate, rename and recursive delete pair calls on the CloudFiles wrapper
 * with marker or attribute writes to the metadata service, keyed by file identifier. setattr
 * compares stored serialized attributes with incoming ones. getattr overlays the stored attributes
 * with size and timestamps read from disk, and invalidate records parent/child changes in the
 * working set.
 */
using Windows.Security.Cryptography;
using Windows.Storage.Streams;
using Windows.Win32.Storage.FileSystem;
using Ch.Talrinex.Core.Date;
using Ch.Talrinex.Core.Refresh.Serializer;
using Ch.Iterate.Mountainduck.Core.Fs;
using Ch.Iterate.Mountainduck.Core.Services;
using Ch.Iterate.Mountainduck.Core.System;
using Ch.Iterate.Mountainduck.Windows.Core.Security;
using CfWrapper;
using ch.talrinex.core;
using ch.talrinex.core.exception;
using ch.talrinex.core.preferences;
using ch.talrinex.core.serializer;
using ch.talrinex.core.transfer;
using ch.talrinex.ui.browser;
using ch.iterate.mountainduck;
using ch.iterate.mountainduck.exception;
using ch.iterate.mountainduck.fs;
using ch.iterate.mountainduck.fs.buffer;
using ch.iterate.mountainduck.sync.cache;
using ch.iterate.mountainduck.sync.metadata;
using ch.iterate.mountainduck.sync.option;
using ch.iterate.mountainduck.service;
using com.dd.plist;
using Microsoft.Win32.SafeHandles;
using org.apache.logging.log4j;
using org.apache.logging.log4j.message;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.AccessControl;
using System.Threading;

namespace Ch.Iterate.Mountainduck.Cloudfiles
{
    /// <summary>
    /// Several overloads below only forward to the interfaces' __DefaultMethods helpers, passing
    /// this, so the default logic ends up calling back into the explicit overloads of this class.
    /// </summary>
    public class CloudFilesCacheCallbacks : CacheCallbacks,
        CacheDeleteCallback, CachePlaceholderCallback, CacheAttributesCallback, CacheTruncateCallback,
        CacheAddCallback, CacheInvalidateCallback, CacheRenameCallback, CacheFindCallback
    {
        private static readonly org.apache.logging.log4j.Logger Log = LogManager.getLogger(typeof(CloudFilesCacheCallbacks).FullName);

        /// <summary>
        /// Read once when the type is initialized. It caps the buffer rented in materialize, so a
        /// changed preference takes effect only after a restart.
        /// </summary>
        private static readonly int TransferBufferSize = PreferencesFactory.get().getInteger("cfapi.transfer.buffersize");

        /// <summary>
        /// Turns file identifiers or Paths into Local files and creates identifiers for local
        /// items. A null result from resolve means the item could not be located.
        /// </summary>
        private readonly LocalAliasResolver alias;

        private readonly Host bookmark;

        private readonly CloudFiles cf;

        /// <summary>
        /// Two-way mapping between remote Paths and file identifiers. rename swaps entries, and
        /// _delete removes them.
        /// </summary>
        private readonly FileidMapper fileid;

        private readonly CloudFilesFilesystem fs;

        private readonly IMountIconService iconService;

        private readonly MetadataService metadata;

        private readonly MountResolver resolver;

        private readonly ICloudFilesDirectoryFinder syncRootFinder;

        /// <summary>
        /// Queues the delayed placeholder updates that setattr requests when only the local copy is
        /// pruned.
        /// </summary>
        private readonly DelayedSubmitter update;

        /// <summary>
        /// Receives the (parent, child, change) records written by invalidate.
        /// </summary>
        private readonly WorkingSet workingset;
        /// <summary>
        /// Items this filter rejects get the Windows Hidden attribute in SetItemHidden.
        /// </summary>
        readonly DefaultBrowserFilter hiddenFilter = new DefaultBrowserFilter();

        public CloudFilesCacheCallbacks(CloudFilesFilesystem fs, Host bookmark, CloudFiles cf, MountResolver resolver, MetadataService metadata,
            FileidMapper fileid, IMountIconService iconService, WorkingSet workingset, ICloudFilesDirectoryFinder syncRootFinder, DelayedSubmitter update,
            LocalAliasResolver alias)
        {
            this.fs = fs;
            this.bookmark = bookmark;
            this.cf = cf;
            this.resolver = resolver;
            this.metadata = metadata;
            this.fileid = fileid;
            this.iconService = iconService;
            this.workingset = workingset;
            this.syncRootFinder = syncRootFinder;
            this.update = update;
            this.alias = alias;
        }

        /// <summary>
        /// ResolveByFileId can fall back to a path-derived location that does not exist, so
        /// existence is checked here and reported as NotfoundException.
        /// </summary>
        public Local find(Path path)
        {
            var local = ResolveByFileId(path);
            if (!local.exists())
            {
                throw new NotfoundException(path.getAbsolute());
            }

            return local;
        }

        public java.util.List list(Path directory, int skip, int limit)
        {
            return CacheFindCallback.__DefaultMethods.list(this, directory, skip, limit);
        }

        /// <summary>
        /// Lists the local children of a directory and returns one TransferItem per child that has
        /// an identifier. Children for which alias.create yields no identifier are skipped with a
        /// warning. When no Path is mapped to an identifier, the Path is rebuilt from the local
        /// location and tagged with that identifier as alias, so a later ResolveByFileId uses the
        /// alias directly instead of the mapper.
        /// </summary>
        public java.util.List list(Path directory)
        {
            java.util.List transferItems = new java.util.ArrayList();
            if (!directory.isDirectory())
            {
                return transferItems; // Children not listed for files
            }

            var file = ResolveByFileId(directory);
            if (!file.exists())
            {
                throw new NotfoundException(directory.getAbsolute());
            }

            // This local shadows the injected MountResolver field. It is built from the filesystem
            // operations and is used only to rebuild Paths for unmapped children.
            var resolver = new CloudFilesPathResolver(fs.getOperations());
            foreach (object entry in (System.Collections.IEnumerable)file.list())
            {
                Local item = entry as Local;
                string id = alias.create(item);
                if (string.IsNullOrEmpty(id))
                {
                    Log.warn($"Unable to resolve id {item}");
                    continue;
                }

                Path path;
                try
                {
                    path = fileid.reverse(id);
                }
                catch (NotfoundException)
                {
                    Log.warn($"Unable to resolve path for id {id} and {item}");
                    path = resolver.resolve(item).setAlias(id);
                }
                transferItems.add(new TransferItem(path, item));
            }

            return transferItems;
        }

        /// <summary>
        /// Writes a downloaded temp file into the placeholder at destination. An empty temp file
        /// instead asks Cloud Files to hydrate through its FetchData callback. Otherwise it records
        /// a pending-hydration marker, dehydrates a fully hydrated file, sets the placeholder size,
        /// streams the bytes through a transfer context, and marks the file in sync. The finally
        /// block restores a cleared pin, removes the marker and deletes the temp file. The early
        /// return also passes through finally, where only temp.delete() applies.
        /// </summary>
        public void materialize(Path file, Local temp, Local destination)
        {
            Log.debug("Transfer data from {} to {}", (object)temp, (object)destination);
            bool pinned = false;
            object fileidentifier = null;
            try
            {
                if (temp.attributes().getSize() == 0)
                {
                    Log.debug("Hydrate {} via FetchData callback", destination);
                    cf.Hydrate(destination.getAbsolute());
                    return;
                }

                // Add delayed hydration marker to metadata
                fileidentifier = fileid.get(file);
                // Written before any placeholder change, so metadata shows a hydration in progress
                // for the whole transfer. The identifier is kept so finally removes the marker
                // only when it was set.
                metadata.write(fileidentifier, MetadataStorage.Key.cf_pending_cache_hydration, new NSDictionary());

                if (fs.IsFullyHydrated(destination))
                {
                    // GetPlaceholderStandard returns null on success, so info is trusted only
                    // then. The file counts as pinned only when the lookup succeeds and the pin
                    // state is Pinned.
                    pinned = CloudFiles.GetPlaceholderStandard(destination.getAbsolute(), out PlaceholderInfo info) == null &&
                             info.PinState == PinState.Pinned;
                    if (pinned)
                    {
                        // The pin is cleared so the dehydrate below runs on an unpinned file. The
                        // pinned flag is set before this call, so finally attempts the restore
                        // even if clearing fails.
                        Log.debug("Clear pin state of {} for transfer", destination);
                        cf.SetPinState(destination.getAbsolute(), PinState.Unspecified,
                            SetPinFlags.None);
                    }

                    cf.Dehydrate(destination.getAbsolute());
                }

                // Sets the placeholder's logical size to the temp file's size and clears in-sync
                // before the bytes arrive. For example, a 200000-byte temp file makes the
                // placeholder report 200000 bytes.
                cf.UpdatePlaceholder(destination.getAbsolute(),
                    flags: UpdateFlags.ClearInSync,
                    usn: out _, fileSize: temp.attributes().getSize());

                using (var context = cf.GetTransferContext(destination.getAbsolute()))
                {
                    // Transfer data in chunks using the configured buffer size from the pool
                    byte[] buffer = ArrayPool<byte>.Shared.Rent((int)Math.Min(TransferBufferSize, temp.attributes().getSize()));
                    try
                    {
                        using (var fileStream = File.OpenRead(temp.getAbsolute()))
                        {
                            // Wraps the whole array once. Each TransferData call passes bytesRead,
                            // so leftover bytes from earlier reads past that length are not sent.
                            var writerBuffer = buffer.AsBuffer();
                            int bytesRead;
                            long fileOffset = 0;

                            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cf.TransferData(context, fileOffset, bytesRead, writerBuffer);
                                fileOffset += bytesRead;
                            }
                        }
                    }
                    finally
                    {
                        // The array goes back to the shared pool even when reading or transferring
                        // throws.
                        ArrayPool<byte>.Shared.Return(buffer);
                    }
                }

                Log.debug("Completed data transfer from {} to {}", (object)temp, (object)destination);
                // Marked in sync only after every chunk has been transferred without an exception.
                cf.SetInSyncState(destination.getAbsolute(), InSyncState.InSync,
                    SetInSyncFlags.None, null);
            }
            catch (Exception ex)
            {
                Log.error("Failure transferring data from {} to {}", (object)temp, (object)destination, (object)ex);
                // Any failure is logged and rethrown in converted form. The finally block still
                // restores the pin, removes the marker and deletes the temp file.
                throw CloudFilesExceptionHandler.ToBackground(ex, "materialize");
            }
            finally
            {
                if (pinned)
                {
                    try
                    {
                        cf.SetPinState(destination.getAbsolute(), PinState.Pinned, SetPinFlags.None);
                    }
                    catch (Exception e)
                    {
                        // A restore failure is only logged, so it does not replace the exception
                        // or return value of the main path.
                        Log.warn($"Failure restoring pin state for {destination}", e);
                    }
                }

                if (fileidentifier != null)
                {
                    // Remove delayed hydration marker from metadata
                    metadata.delete(fileidentifier, MetadataStorage.Key.cf_pending_cache_hydration);
                }

                temp.delete();
            }
        }

        public void materialize(Path file, MarkerBuffer buffer, Local destination)
        {
            CacheAddCallback.__DefaultMethods.materialize(this, file, buffer, destination);
        }

        public bool isMaterialized(Path file, Local destination)
        {
            // True only when the local file is fully hydrated, as reported by the filesystem.
            return fs.IsFullyHydrated(destination);
        }

        public java.util.Set delete(Path path)
        {
            return CacheDeleteCallback.__DefaultMethods.delete(this, path);
        }

        /// <summary>
        /// Missing local items return an empty set and leave metadata and the identifier mapping
        /// untouched. Otherwise it applies the group access rules, records the deletion recursively
        /// through _delete, and then removes the item from disk recursively. IO and Win32 failures
        /// are logged and rethrown unchanged, after _delete has already removed the identifiers.
        /// </summary>
        public java.util.Set delete(long timestamp, Path path)
        {
            Local localPath = ResolveByFileId(path);
            if (!localPath.exists())
            {
                // File not found, ignore. Files will be listed during parent cache refresh.
                Log.warn("Ignore deleting {} no longer found in SyncRoot", localPath);
                return java.util.Collections.emptySet();
            }

            try
            {
                // Ensure files can be deleted. Directories should remain locked from concurrent operations.
                CloudFilesDirectoryFinder.GroupSecurity.SetAccessControl(localPath, AccessControlSections.Access);
            }
            catch (Exception ex)
            {
                Log.warn($"Apply SyncRoot security to \"{localPath}\"", ex);
            }

            // Must run while the files still exist on disk: _delete lists children through list(),
            // which throws NotfoundException for a directory that is already gone.
            var deleted = _delete(path);

            try
            {
                if (localPath.isDirectory())
                {
                    DirectoryEx.Delete(localPath.getAbsolute(), true);
                }
                else
                {
                    FileEx.Delete(localPath.getAbsolute());
                }
            }
            catch (Exception ex) when (ex is IOException || ex is Win32Exception)
            {
                Log.warn($"Failure to delete {localPath}: {ex.Message}"
                    .AppendIfEnabled(localPath.getAbsolute()), ex);
                throw;
            }

            return deleted;
        }

        /// <summary>
        /// Creates one placeholder in the parent directory of the resolved local path, marked in
        /// sync, with timestamps taken from attributes. If it already exists, the method returns
        /// true at once and writes no metadata, attributes or pin state. Otherwise it maps an
        /// identifier, records the placeholder marker, applies attributes and sets the pin to
        /// Inherit. It returns true or throws.
        /// </summary>
        public bool placeholder(Path file, PathAttributes attributes)
        {
            Local path = resolver.resolve(file);
            Log.debug("Add placeholder for file {} with attributes {} as {}", file, attributes, path);
            CreatePlaceholdersContext context = null;
            try
            {
                try
                {
                    // The creation context is bound to the parent directory. Its failure is
                    // converted before anything is added.
                    context = cf.CreatePlaceholders(path.getParent().getAbsolute());
                }
                catch (Exception e)
                {
                    throw CloudFilesExceptionHandler.ToBackground(e, "placeholder");
                }

                // Every placeholder created here gets the same one-character UTF-8 buffer as its
                // identity data.
                IBuffer mark = CryptographicBuffer.ConvertStringToBinary("-",
                    BinaryStringEncoding.Utf8);
                var placeholder = new CreatePlaceholderInfo()
                {
                    FileName = path.getDisplayName(),
                    Flags = PlaceholderCreateFlags.MarkInSync,
                    // Repeated marking in sync while fully hydrated the placeholder will still cause hydration requests
                    // when a new sync provider instance is started. LastWriteTime sometimes causes problems on initial
                    // setattr(delete_local_only) when transfer status is not yet updated. CreationTime needs to be set
                    // to prevent setting Windows internal 31st standard bit in the attribute flags.
                    CreationTime = DateTimeFactory.FromJavaMilliseconds(attributes.getCreationDate()),
                    ChangeTime = DateTimeFactory.FromJavaMilliseconds(attributes.getModificationDate()),
                    LastWriteTime = DateTimeFactory.FromJavaMilliseconds(attributes.getModificationDate()),
                    AccessTime = DateTimeFactory.FromJavaMilliseconds(attributes.getAccessedDate())
                };
                if (file.isDirectory())
                {
                    // Directories included in selective sync get DisableOnDemandPopulation, so
                    // their children are expected from this provider rather than requested on
                    // demand.
                    if (new SelectiveSyncOption(fs.getOperations(), fs.getMetadataService()).include(file))
                    {
                        placeholder.Flags |= PlaceholderCreateFlags.DisableOnDemandPopulation;
                    }

                    context.AddDirectory(placeholder, mark);
                }
                else
                {
                    // This placeholder references a file.
                    context.AddFile(placeholder, attributes.getSize(), mark);
                }

                // The inner catch converts every failure. The outer catch handles the case where
                // that conversion produces FileAlreadyExistsException, which counts as success.
                try
                {
                    try
                    {
                        context.Execute();
                    }
                    catch (Exception e)
                    {
                        throw CloudFilesExceptionHandler.ToBackground(e, "placeholder");
                    }
                }
                catch (FileAlreadyExistsException)
                {
                    Log.warn($"Placeholder for {file} already exists");
                    return true;
                }
            }
            finally
            {
                // Disposes the context on every path, including the already-exists return and
                // conversion failures.
                context?.Dispose();
                GC.KeepAlive(context);
            }

            // updateOrCreate guarantees an identifier before SetFileAttributes, which looks it up
            // with fileid.get.
            var fileidentifier = fileid.updateOrCreate(file);
            metadata.write(fileidentifier, MetadataStorage.Key.placeholder, new NSDictionary());

            SetFileAttributes(file, path, attributes);

            try
            {
                // Inherit makes the new placeholder follow its parent directory's pin state.
                cf.SetPinState(path.getAbsolute(), PinState.Inherit, SetPinFlags.None);
            }
            catch (Exception e)
            {
                throw CloudFilesExceptionHandler.ToBackground(e, "placeholder");
            }
            return true;
        }

        /// <summary>
        /// With deletelocalonly, stored creation and modification date overrides are removed when
        /// the incoming attributes carry that date, meaning it is not -1. Attributes are then
        /// applied when nothing is stored yet or changed() reports a difference, and a delayed
        /// placeholder update is queued for deletelocalonly. It returns true when applied, and
        /// false when the stored attributes match. Every exception, including the NotfoundException
        /// below, leaves converted.
        /// </summary>
        public bool setattr(Path file, PathAttributes attributes, bool deletelocalonly)
        {
            Log.debug("setattr for {} with attributes {} and prune flag {}", file, attributes, deletelocalonly);
            try
            {
                var fileidentifier = fileid.get(file.withAttributes(attributes));
                if (deletelocalonly)
                {
                    // -1 marks an unset date in PathAttributes, so only real incoming dates reset
                    // the stored override.
                    if (-1L != attributes.getCreationDate())
                    {
                        if (null != metadata.read(fileidentifier, MetadataStorage.Key.creationdate))
                        {
                            Log.warn("Reset creation date {} for {}",
                                MetadataStorage.Key.creationdate.toTimestamp(metadata.read(fileidentifier,
                                    MetadataStorage.Key.creationdate)), file);
                            metadata.delete(fileidentifier, MetadataStorage.Key.creationdate);
                        }
                    }

                    if (-1L != attributes.getModificationDate())
                    {
                        if (null != metadata.read(fileidentifier, MetadataStorage.Key.modificationdate))
                        {
                            Log.warn("Reset modification date {} for {}",
                                MetadataStorage.Key.modificationdate.toTimestamp(metadata.read(fileidentifier,
                                    MetadataStorage.Key.modificationdate)), file);
                            metadata.delete(fileidentifier, MetadataStorage.Key.modificationdate);
                        }
                    }
                }

                var metadataAttributes = metadata.read(fileidentifier, MetadataStorage.Key.metadata);
                if (null == metadataAttributes || changed(fs.getOperations(), file,
                        new PathAttributesDictionary().deserialize(metadataAttributes), attributes))
                {
                    var localPath = alias.resolve(file);
                    if (null == localPath)
                    {
                        Log.warn($"Failure resolving {file}");
                        throw new NotfoundException(file.getAbsolute());
                    }

                    SetFileAttributes(file, localPath, attributes);

                    if (deletelocalonly)
                    {
                        // A non-null result means the basic placeholder lookup failed. Attributes
                        // and metadata are already written at this point, and only the delayed
                        // update is skipped.
                        if (CloudFiles.GetPlaceholderBasic(localPath.getAbsolute(), out _) != null)
                        {
                            Log.warn("Unable to update {} as it is not a placeholder", localPath);
                            return true;
                        }

                        // Update the on-disk placeholder to match the new attributes
                        update.submit(new FilesystemCacheReference(file),
                            new UpdatePlaceholderDelayedSubmitter.PathAndAttributes(file, attributes), true);
                    }

                    return true;
                }

                Log.warn("Skip updating metadata for {}", file);
                return false;
            }
            catch (Exception e)
            {
                throw CloudFilesExceptionHandler.ToBackground(e, "setattr");
            }
        }

        /// <summary>
        /// Starts from stored serialized attributes, or defaults when none are stored. It then
        /// overwrites size and the modification, creation and access dates with values read from
        /// the local file's handle, so disk values win over stored ones.
        /// </summary>
        public PathAttributes getattr(Path file)
        {
            string fileidentifier = (string)fileid.get(file);
            var metadata = this.metadata.read(fileidentifier, MetadataStorage.Key.metadata);
            PathAttributes attributes = (metadata == null)
                ? new DefaultPathAttributes()
                : new PathAttributesDictionary().deserialize(metadata);
            var local = alias.resolve(fileidentifier);
            if (null == local)
            {
                Log.warn("Failed to resolve local path for id {} and file {}", fileidentifier, file);
                throw new NotfoundException(file.getAbsolute());
            }

            unsafe
            {
                // Use 0x02000000 FILE_FLAG_BACKUP_SEMANTICS to open a directory
                SafeFileHandle handle = null;
                try
                {
                    try
                    {
                        // Asks only for attribute access and shares read, write and delete, so
                        // this open does not block other handles on the file. An open failure
                        // becomes NotfoundException.
                        handle = local.CreateFile(FileAccessEx.ReadAttributes | FileAccessEx.ReadExtendedAttributes,
                            FileShare.Read | FileShare.Write | FileShare.Delete,
                            FileMode.Open, FileAttributesEx.BackupSemantics);
                    }
                    catch (Exception e)
                    {
                        Log.error($"Invalid handle for {local}", e);
                        throw new NotfoundException(local.getAbsolute());
                    }

                    FILE_BASIC_INFO basicInfo;
                    FILE_STANDARD_INFO standardInfo;
                    // FileBasicInfo supplies FILETIME timestamps. FileStandardInfo supplies
                    // EndOfFile, the logical size used below.
                    global::Windows.Win32.CorePInvoke.GetFileInformationByHandleEx(handle, FILE_INFO_BY_HANDLE_CLASS.FileBasicInfo,
                        &basicInfo, (uint)Marshal.SizeOf<FILE_BASIC_INFO>());
                    global::Windows.Win32.CorePInvoke.GetFileInformationByHandleEx(handle, FILE_INFO_BY_HANDLE_CLASS.FileStandardInfo,
                        &standardInfo, (uint)Marshal.SizeOf<FILE_STANDARD_INFO>());
                    // Pass attributes that can only be determined locally
                    attributes
                        .setSize(standardInfo.EndOfFile)
                        .setModificationDate(UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(DateTime.FromFileTime(basicInfo.LastWriteTime)))
                        .setCreationDate(UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(DateTime.FromFileTime(basicInfo.CreationTime)))
                        .setAccessedDate(UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(DateTime.FromFileTime(basicInfo.LastAccessTime)));

                    return attributes;
                }
                finally
                {
                    handle?.Dispose();
                }
            }
        }

        public bool changed(FilesystemOperations operations, Path file, PathAttributes previous, PathAttributes attributes)
        {
            return CacheAttributesCallback.__DefaultMethods.changed(this, operations, file, previous, attributes);
        }

        /// <summary>
        /// Dehydrates the placeholder and marks it in sync. It then records a changed event for its
        /// parent and rewrites the placeholder marker. An identifier with no local file throws
        /// NotfoundException, and Cloud Files failures are converted before the invalidate and
        /// metadata steps.
        /// </summary>
        public void truncate(Path file)
        {
            string fileidentifier = (string)fileid.get(file);
            var local = alias.resolve(fileidentifier);
            if (null == local)
            {
                Log.warn("Failed to resolve local path for id {} for file {}", fileidentifier, file);
                throw new NotfoundException(file.getAbsolute());
            }

            try
            {
                cf.UpdatePlaceholder(local.getAbsolute(),
                    flags: UpdateFlags.DehydrateFile,
                    usn: out _);
                cf.SetInSyncState(local.getAbsolute(), InSyncState.InSync, SetInSyncFlags.None, null);
            }
            catch (IOException ex)
            {
                Log.warn($"Failure to truncate {local}: {ex.Message}"
                    .AppendIfEnabled(local.getAbsolute()), ex);
                throw CloudFilesExceptionHandler.ToBackground(ex, "truncate");
            }
            catch (Exception ex)
            {
                throw CloudFilesExceptionHandler.ToBackground(ex, "truncate");
            }

            invalidate(file, ReloadService.Change.changed);

            metadata.write(fileidentifier, MetadataStorage.Key.placeholder, new NSDictionary());
        }

        public void invalidate(Path file)
        {
            CacheInvalidateCallback.__DefaultMethods.invalidate(this, file);
        }

        /// <summary>
        /// getOrCreate ensures identifiers exist for the file and its parent. The change is
        /// recorded under the parent's identifier, so the root only gets an identifier and no
        /// working-set entry.
        /// </summary>
        public void invalidate(Path file, ReloadService.Change change)
        {
            Log.debug("Invalidate {} with change {}", file, change);
            string fileidentifier = (string)fileid.getOrCreate(file);
            if (!file.isRoot())
            {
                string parent = (string)fileid.getOrCreate(file.getParent());
                if (parent != null)
                {
                    workingset.write(parent, fileidentifier, change);
                }
            }
        }

        /// <summary>
        /// The source is found by identifier and the target by path. The identifier moves to target
        /// before the on-disk move and is tagged with a rename marker. The in-sync state is set on
        /// the localPath object after rename(). The result reports whether the target path exists
        /// afterwards.
        /// </summary>
        public bool rename(Path file, Path target)
        {
            Local localPath = ResolveByFileId(file);
            Local targetPath = resolver.resolve(target);
            if (Log.isDebugEnabled())
            {
                Log.debug("Rename file {} {}", localPath, targetPath);
            }

            var fileid = this.fileid.swap(file, target);

            metadata.write(fileid, MetadataStorage.Key.cf_remote_rename, new NSDictionary());

            localPath.rename(targetPath);

            cf.SetInSyncState(localPath.getAbsolute(), InSyncState.InSync, SetInSyncFlags.None, null);

            return targetPath.exists();
        }

        /// <summary>
        /// Depth-first deletion bookkeeping. It tags the item's identifier with a delete marker,
        /// relaxes access rules on each local child, recurses into children listed from disk, and
        /// adds path itself. For a directory /a holding /a/b, the set is {/a/b, /a}. Listed items
        /// that are not direct children of path are logged and skipped.
        /// </summary>
        private java.util.Set _delete(Path path)
        {
            var fileidentifier = fileid.getOrCreate(path);
            this.fileid.getOrCreate(path.getParent());

            metadata.write(fileidentifier, MetadataStorage.Key.cf_remote_delete, new NSDictionary());

            Log.debug("Delete {} with item identifier {}", path, fileidentifier);

            java.util.Set deleted = new java.util.HashSet();
            foreach (TransferItem child in list(path))
            {
                if (!child.remote.isChild(path))
                {
                    Log.error("Invalid child {} for parent {}", child.remote, path);
                    continue;
                }

                try
                {
                    // Access rule failures are swallowed, so a missing or half-described child
                    // does not stop the recursion.
                    if (child.local?.exists() == true)
                    {
                        // Permit deleting files regardless of permissions.
                        CloudFilesLocalCacheCleanupService.DefaultSecurity.SetAccessControl(child.local, AccessControlSections.Access);
                    }
                }
                catch
                {
                    // Ignore file not found or incomplete metadata state
                }

                deleted.addAll(_delete(child.remote));
            }

            deleted.add(path);

            Log.debug("Delete cached contents for {}", fileidentifier);
            // The identifier is removed only after the recursion, because list() resolves the
            // directory through it. Removing it first would send resolution to the path-based
            // fallback.
            this.fileid.remove(path);

            return deleted;
        }

        /// <summary>
        /// Applies the hidden flag, display name and vault badge to the local item. It then stores
        /// type, serialized attributes and a timestamp under the file's identifier, so the
        /// identifier must already be mapped. Finally it persists the attributes, translated with
        /// fs, onto the local item.
        /// </summary>
        private void SetFileAttributes(Path file, Local local, PathAttributes attributes)
        {
            SetItemHidden(file, local);
            SetDisplayName(file, local);
            SetCryptomatorBadge(file, local);

            var fileidentifier = fileid.get(file);
            metadata.write(fileidentifier, MetadataStorage.Key.type,
                MetadataStorage.Key.type.toDictionary(file.getType()));

            metadata.write(fileidentifier, MetadataStorage.Key.metadata,
                (NSDictionary)attributes.serialize(SerializerFactory.get()));
            metadata.write(fileidentifier, MetadataStorage.Key.timestamp,
                MetadataStorage.Key.timestamp.toDictionary());

            file.withAttributes(attributes).Translate(fs).PersistUnsafe(local);
        }

        /// <summary>
        /// For a file whose name equals the configured masterkey filename, the parent directory is
        /// processed instead. Other files and the mount point get nothing. Directories in the vault
        /// registry are badged directly. Other directories are badged only when the masterkey path
        /// inside them has a status other than remote. An empty icon path stops with a warning.
        /// </summary>
        private void SetCryptomatorBadge(Path file, Local local)
        {
            if (file.isFile())
            {
                if (string.Equals(HostPreferencesFactory.get(bookmark).getProperty("cryptomator.vault.masterkey.filename"), file.getName()))
                {
                    // Process parent directory
                    SetCryptomatorBadge(file.getParent(), local.getParent());
                }

                return;
            }
            if (local.Equals(fs.getMountpoint()))
            {
                return;
            }
            if (!fs.getVaultRegistry().contains(file, false))
            {
                // Check for vault.cryptomator file inside
                string keyfile = HostPreferencesFactory.get(bookmark).getProperty("cryptomator.vault.masterkey.filename");
                if (FileStatusService.SyncState.remote.Equals(fs.getStatus(new Path(file,
                    keyfile,
                    java.util.EnumSet.of(AbstractPath.Type.file))).getState()))
                {
                    return;
                }

                Log.debug("Found vault key file {} in {}", keyfile, file);
            }
            string lockedIconPath = iconService.CopyIconProperty("nativity.contextmenu.icon.cryptomator.path");
            if (string.IsNullOrWhiteSpace(lockedIconPath))
            {
                Log.warn("Icon " + lockedIconPath + " not found");
                return;
            }
            CloudFilesUtils.SetFolderBadge(cf, syncRootFinder, local, lockedIconPath);
        }

        private void SetDisplayName(Path file, Local local)
        {
            // A display name is applied only when one is set and differs from the item's name.
            if (!string.IsNullOrEmpty(file.attributes().getDisplayname()) && !string.Equals(file.getName(), file.attributes().getDisplayname()))
            {
                CloudFilesUtils.SetDisplayName(cf, syncRootFinder, bookmark, local, file.attributes().getDisplayname());
            }
        }

        /// <summary>
        /// Only adds the Hidden flag for items the filter rejects. An existing Hidden flag is never
        /// cleared here.
        /// </summary>
        private void SetItemHidden(Path file, Local local)
        {
            string path = local.getAbsolute();
            FileAttributes existing = File.GetAttributes(path);
            if (!hiddenFilter.accept(file))
            {
                File.SetAttributes(path, existing | FileAttributes.Hidden);
            }
        }

        /// <summary>
        /// Prefers an alias already on the Path, such as one set by list(), and otherwise uses the
        /// mapped identifier. When the alias resolver finds nothing, it falls back to path-based
        /// resolution, which may return a location that does not exist, so callers check exists().
        /// </summary>
        private Local ResolveByFileId(Path path)
        {
            string fileidentifier = (string)(string.IsNullOrEmpty(path.getAlias()) ? fileid.get(path) : path.getAlias());
            var local = alias.resolve(fileidentifier);
            if (null == local)
            {
                Log.warn("Failure resolving id {} for {}", fileidentifier, path);
                return resolver.resolve(path);
            }

            return local;
        }
    }
}
