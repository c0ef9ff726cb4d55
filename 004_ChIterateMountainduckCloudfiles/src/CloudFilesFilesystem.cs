/*
 * Connects the Windows Cloud Files platform to a remote mount. Platform callbacks for hydration,
 * placeholder listing, open, close, delete and rename are answered through the filesystem
 * operations. Local edits seen by a watcher become persisted change records, which a dedicated
 * thread replays against the remote. mount builds the change queue and indexers, connects the sync
 * root under a process-wide mutex, and starts the watcher, queue worker and change thread. unmount
 * stops them, waits briefly for that thread, then disconnects. Metadata keys such as sync,
 * placeholder, timestamp and the remote rename and delete flags carry state between the callbacks
 * and change processing.
 */
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipelines;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Windows.Security.Cryptography;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;
using Ch.Talrinex.Core;
using Ch.Talrinex.Core.Date;
using Ch.Iterate.Mountainduck.Cloudfiles.Operations;
using Ch.Iterate.Mountainduck.Cloudfiles.Operations.Internal;
using Ch.Iterate.Mountainduck.Cloudfiles.Sync;
using Ch.Iterate.Mountainduck.Core.Fs;
using Ch.Iterate.Mountainduck.Core.Threading;
using CfWrapper;
using CfWrapper.Callbacks;
using CfWrapper.Callbacks.Parameters;
using CfWrapper.Operations;
using ch.talrinex.core;
using ch.talrinex.core.diagnostics;
using ch.talrinex.core.exception;
using ch.talrinex.core.io;
using ch.talrinex.core.local;
using ch.talrinex.core.preferences;
using ch.talrinex.core.synchronization;
using ch.talrinex.core.threading;
using ch.talrinex.core.vault;
using ch.talrinex.core.worker;
using ch.iterate.mountainduck.fs;
using ch.iterate.mountainduck.fs.badge;
using ch.iterate.mountainduck.indexer;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.sync;
using ch.iterate.mountainduck.sync.cache;
using ch.iterate.mountainduck.sync.conflict;
using ch.iterate.mountainduck.sync.history;
using ch.iterate.mountainduck.sync.@lock;
using ch.iterate.mountainduck.sync.metadata;
using ch.iterate.mountainduck.sync.option;
using ch.iterate.mountainduck.sync.queue;
using ch.iterate.mountainduck.sync.queue.tape;
using ch.iterate.mountainduck.sync.quota;
using ch.iterate.mountainduck.sync.status;
using com.dd.plist;
using com.squareup.tape2;
using EnumSet = java.util.EnumSet;
using Path = ch.talrinex.core.Path;
using ThreadPool = ch.talrinex.core.threading.ThreadPool;

namespace Ch.Iterate.Mountainduck.Cloudfiles
{
    /// <summary>
    /// COM-visible with a fixed GUID. The class implements both the base Cloud Files handler and
    /// the on-demand placeholder handler, so one instance answers the data callbacks and the
    /// directory listing callbacks of its sync root.
    /// </summary>
    [ComVisible(true)]
    [Guid("66381239-C2AE-4A47-8523-D3786401EBCF")]
    public sealed class CloudFilesFilesystem : Filesystem, MountStatus,
        CfWrapper.ICloudFilesHandler, CfWrapper.IOnDemandCloudFilesHandler
    {
        private static readonly org.apache.logging.log4j.Logger Log =
            org.apache.logging.log4j.LogManager.getLogger(typeof(CloudFilesFilesystem).FullName);

        /// <summary>
        /// A separately named logger for hydration requests, placeholder fetches and processed
        /// changes, each with the requesting process where known, so these records can be routed
        /// apart from the class log.
        /// </summary>
        private static readonly org.apache.logging.log4j.Logger Audit =
            org.apache.logging.log4j.LogManager.getLogger("audit.cloudfiles");

        /// <summary>
        /// Static, so one mutex is shared by every instance in the process. mount and unmount hold
        /// it only around Connect and Disconnect, which makes those calls run one at a time across
        /// all sync roots.
        /// </summary>
        public static System.Threading.Mutex ApiMutex { get; } = new System.Threading.Mutex();

        private readonly Host bookmark;
        private readonly CacheCallbacks callbacks;
        private readonly CfWrapper.CloudFiles cf;
        private readonly CloudFilesPathResolver cfresolver;
        private readonly CacheDeleteDelayedSubmitter delete;
        private readonly CloudFilesExceptionHandler exceptionHandler;
        private readonly LocalAliasResolver alias;
        private readonly FileidMapper fileid;
        private readonly IMountIconService iconService;
        private readonly MetadataService metadata;
        private readonly FilesystemOperations operations;
        private readonly SyncOption options;
        private readonly FilesystemSessionPool pool;
        private readonly ReloadService reload;
        private readonly FileHistory history;
        private readonly MountResolver resolver;
        private readonly RevealService reveal;
        private readonly SetStateDelayedSubmitter state;
        private readonly ICloudFilesDirectoryFinder syncRootFinder;
        private readonly CacheTruncateDelayedSubmitter truncate;
        private readonly UpdatePlaceholderDelayedSubmitter update;
        private readonly VolumeService volume;
        private readonly WorkingSet workingset;
        private readonly FilesystemOperationsReachability reachability;

        /// <summary>
        /// Its token is handed to the event handler, the sync root watcher and the change queue
        /// worker when they start. unmount cancels it only after the bounded stop wait and after
        /// the change thread has been told to finish.
        /// </summary>
        private readonly CancellationTokenSource cancelTokenSource = new CancellationTokenSource();

        /// <summary>
        /// One reentrant per-path lock is shared by the operations stack built in the constructor
        /// and by the listing listener in FetchPlaceholders. Both therefore take their directory
        /// locks from the same instance.
        /// </summary>
        private readonly PathLock directorylock = new ReentrantPathLock();

        private readonly Preferences preferences = PreferencesFactory.get();
        private readonly DefaultFailureDiagnostics diagnostics = new DefaultFailureDiagnostics();

        /// <summary>
        /// Read once when the type is initialised, so a changed preference only applies after a
        /// restart. It sizes the pooled buffer that each FetchData reader task rents for its remote
        /// reads.
        /// </summary>
        private static readonly Int32 TransferBufferSize = PreferencesFactory.get().getInteger("cfapi.transfer.buffersize");

        /// <summary>
        /// Paths matching these patterns get an attribute freshness check at the start of
        /// FetchData. That check can restart hydration with a new size instead of streaming the
        /// cached length.
        /// </summary>
        private static readonly FilesystemFilenameBlacklist nocache = new RegexFilesystemFilenameBlacklist(
            PreferencesFactory.get().getList("fs.filenames.nocache.regexp"));

        /// <summary>
        /// Applications whose executable name matches these patterns are refused placeholder
        /// listings in FetchPlaceholders. When the enabling preference is false, the disabled
        /// blacklist is used instead of the patterns.
        /// </summary>
        private static readonly FilesystemFilenameBlacklist apps =
            PreferencesFactory.get().getBoolean("fs.apps.blacklist.enable") == false
                ? FilesystemFilenameBlacklist.disabled
                : new RegexFilesystemFilenameBlacklist(PreferencesFactory.get().getList("fs.apps.blacklist.regexp"));

        /// <summary>
        /// The byte order mark of Encoding.Unicode (UTF-16 little-endian). EnsureUnicode compares a
        /// file's first bytes against it and writes it when they differ.
        /// </summary>
        private static readonly byte[] UTF16Preamble = System.Text.Encoding.Unicode.GetPreamble();

        private readonly FileSystemWatcherEventHandler eventHandler;
        private readonly FileSystemEventQueue eventQueue;
        private readonly SyncRootWatcher syncRootWatcher;

        /// <summary>
        /// The initial count of 1 is unmount's own share. ProcessChanges adds one when it starts
        /// and signals it when it exits, so unmount's Wait returns once the thread has left.
        /// Example: 1 becomes 2 when the thread starts, 1 after unmount signals, and 0 when the
        /// thread exits.
        /// </summary>
        private readonly CountdownEvent changeLock = new CountdownEvent(1);
        /// <summary>
        /// A background thread, so it doesn't keep the process alive. It runs the static
        /// ProcessChanges with this instance as its state. A Thread can be started only once, so
        /// each instance supports a single mount.
        /// </summary>
        private readonly Thread changeProcessor = new Thread(ProcessChanges) { IsBackground = true };
        private ChangeQueueWorker changeQueueWorker;
        /// <summary>
        /// These four fields are null until mount assigns them. Flush, unmount and
        /// StartChangeQueueWorker dereference them, so they may only be called after a mount.
        /// </summary>
        private ConcurrentObjectQueue changes;
        private LocalCacheIndexer outOfSyncRecursive;
        private LocalCacheIndexer outOfSyncEvent;

        /// <summary>
        /// Per-change-type counters. ProcessChange increments one in its finally block for every
        /// change it receives, including skipped or failed ones.
        /// </summary>
        private readonly StorageTrackerStats stats = new StorageTrackerStats();

        /// <summary>
        /// Builds two operation stacks. The plain factory stack, with a null file id mapper and
        /// disabled generations and badges, is used by the resolver, the mapper and the delayed
        /// submitters. The fail-fast Cloud Files stack wraps it and is what getOperations returns.
        /// The order follows the dependencies: the sync root is found before the CloudFiles wrapper
        /// is created; the wrapper comes before the placeholder submitters; the delete and truncate
        /// submitters come before the callback chain; and that chain and the state submitter come
        /// before the outer operations.
        /// </summary>
        public CloudFilesFilesystem(Controller controller, Host bookmark, FilesystemSessionPool pool,
            BackgroundStatusListener listener,
            IMountIconService iconService,
            ConnectCallback connect, ICloudFilesDirectoryFinder syncRootFinder)
        {
            this.bookmark = bookmark;
            this.iconService = iconService;
            this.pool = pool;
            this.syncRootFinder = syncRootFinder;
            this.volume = new CloudFilesVolumeService(syncRootFinder);
            this.history =
                FileHistoryFactory.get(ch.iterate.mountainduck.sync.queue.SyncQueue.directory(bookmark));
            // The raw write-behind store. The metadata field built below wraps it with the file id
            // mapper, while the content working set and the cache callbacks receive this raw store
            // directly.
            MetadataService cachedmetadata = new WriteBehindMetadataService(new DefaultMetadataService(
                new CloudFilesMetadataStorage(bookmark)));
            this.reload = new ExplorerReloadService();
            // Receives this before construction has finished. It is started in mount and stopped
            // in unmount.
            this.reachability = new FilesystemOperationsReachability(bookmark, this);
            FilesystemOperations normaloperations =
                FilesystemOperationsFactory.getDefault(controller, bookmark, ch.iterate.mountainduck.fs.ConnectMode.integrated,
                    new NullFileidMapper(), new DisabledFilesystemDirectoryGenerations(),
                    new DisabledFileBadgeService(), reload, connect, pool, directorylock,
                    reachability);
            this.resolver = new FilesystemMountResolver(normaloperations);
            // The sync root folder for this bookmark. Its absolute path becomes the CloudFiles
            // root, and cf.Path is what the event queue and the watcher are bound to.
            Local syncroot = syncRootFinder.find(bookmark);
            cf = new CfWrapper.CloudFiles(syncroot.getAbsolute(), this);
            this.alias = new MountResolverAliasResolver(resolver,
                LocalAliasResolverFactory.get(syncroot));
            this.workingset = new ContentsWorkingSet(cachedmetadata);
            // The working set wraps the Cloud Files file id mapper. Every id lookup that callbacks
            // and change processing make through fileid (reverse, TryReverse) therefore passes
            // through the working set first.
            this.fileid = new WorkingSetFileidMapper(new CloudFilesFileidMapper(
                    bookmark,
                    resolver, alias, normaloperations, cachedmetadata),
                this.workingset);
            this.metadata = new ProxyFileidMapperMetadataService(
                cachedmetadata, fileid);
            this.update = new UpdatePlaceholderDelayedSubmitter(cf, normaloperations, this.metadata,
                this.fileid,
                this.alias);
            CloudFilesCacheCallbacks cacheCallbacks = new CloudFilesCacheCallbacks(
                this, bookmark, cf,
                this.resolver,
                cachedmetadata,
                this.fileid,
                iconService,
                this.workingset,
                syncRootFinder,
                this.update,
                this.alias);
            this.delete = new CacheDeleteDelayedSubmitter(cacheCallbacks, normaloperations, this.metadata,
                this.fileid,
                this.alias);
            this.truncate = new CacheTruncateDelayedSubmitter(cacheCallbacks, normaloperations, this.metadata,
                this.fileid, this.alias);

            // A decorator chain: logging, then file history, then a retry layer that is given the
            // delete and truncate submitters, then the Cloud Files callbacks that do the work.
            // FetchPlaceholders, UpdateAttributes and the pin handling all go through this chain.
            this.callbacks =
                new LoggingCacheCallbacks(
                    new FileHistoryCacheCallbacks(
                        new CloudFilesRetryCacheCallbacks(cacheCallbacks, this.delete,
                            this.truncate),
                        bookmark, this.history, this.metadata, resolver));
            this.state = new SetStateDelayedSubmitter(cf, normaloperations, this.metadata,
                this.fileid,
                this.alias, reload);
            this.operations = new FailFastFilesystemOperations(new CloudFilesFilesystemOperations(
                cf, normaloperations, resolver, controller, bookmark, listener, this.history,
                this.fileid, this.metadata, directorylock, this.callbacks, this.state,
                this.delete, this.truncate,
                this.update, iconService, alias, reachability));
            this.options = new SelectiveSyncOption(operations, metadata);
            this.reveal = new CloudFilesRevealService(bookmark, preferences);
            this.cfresolver = new CloudFilesPathResolver(operations);
            this.exceptionHandler = new CloudFilesExceptionHandler(state);

            // File system events are debounced over a window read from preferences in
            // milliseconds. The watcher's reader feeds the event handler, and the Reset event only
            // logs.
            this.eventQueue = new FileSystemEventQueue(cf.Path, preferences.getInteger("cfapi.debouncewindow.ms"));
            this.syncRootWatcher = new SyncRootWatcher(cf.Path);
            this.eventHandler = new FileSystemWatcherEventHandler(eventQueue, syncRootWatcher.Reader);
            this.eventHandler.Reset += EventHandler_Reset;
            // The thread is named after the bookmark UUID, so the change threads of several mounts
            // can be told apart in logs and thread dumps.
            changeProcessor.Name = "changes-" + bookmark.getUuid();
        }

        /// <summary>
        /// Delegates to the event handler. unmount stops whatever log is set here.
        /// </summary>
        public IFileSystemEventLog EventLog
        {
            get => eventHandler.EventLog;
            set => eventHandler.EventLog = value;
        }

        public FilesystemOperations getOperations()
        {
            return operations;
        }

        public CacheCallbacks getCacheCallbacks()
        {
            return Filesystem.__DefaultMethods.getCacheCallbacks(this);
        }

        public ReloadService getReloadService()
        {
            return reload;
        }

        public VolumeService getVolumeService()
        {
            return volume;
        }

        public RevealService getRevealService()
        {
            return reveal;
        }

        public Reachability getReachabilityService()
        {
            return reachability;
        }

        public java.util.concurrent.Future pause(Filesystem.Pause cause)
        {
            return Filesystem.__DefaultMethods.pause(this, cause);
        }

        public java.util.concurrent.Future resume(Filesystem.Resume cause)
        {
            return Filesystem.__DefaultMethods.resume(this, cause);
        }

        /// <summary>
        /// An explicit implementation, so it only runs when called through the Filesystem
        /// interface. It sets the group folder icon before returning this instance.
        /// </summary>
        Filesystem Filesystem.setup()
        {
            InitGroupFolder();
            return this;
        }

        public string ToLocalAbsolute(CallbackInfo cbInfo)
        {
            return cbInfo.VolumeDosName + cbInfo.NormalizedPath;
        }

        public Local ToLocal(CallbackInfo cbInfo)
        {
            return LocalFactory.get(ToLocalAbsolute(cbInfo));
        }

        public Path ToRemote(CallbackInfo cbInfo)
        {
            // The platform file id is converted to a bookmark string and then reversed through the
            // mapper to a remote path. An unknown id surfaces as the mapper's NotfoundException.
            return fileid.reverse(NTFSLocalAliasResolver.ToBookmark(cbInfo.FileId));
        }

        /// <summary>
        /// Creates the folder that the finder returns without a bookmark if it is missing, then
        /// assigns it the configured context-menu icon through the shell's folder custom settings.
        /// A failure is only logged, so setup still completes.
        /// </summary>
        private unsafe void InitGroupFolder()
        {
            Local container = this.syncRootFinder.find();
            if (!container.exists())
            {
                container.mkdir();
            }

            var custom_icon_file_path = this.iconService.CopyIconProperty("nativity.contextmenu.icon.default.path");

            // fixed pins the icon path string, so the pointer stored in the settings struct stays
            // valid for the duration of the native call.
            fixed (char* icon_full_path_ptr = custom_icon_file_path)
            {
                var settings = new SHFOLDERCUSTOMSETTINGS
                {
                    dwSize = (uint)Marshal.SizeOf<SHFOLDERCUSTOMSETTINGS>(),
                    dwMask = 0x10,
                    pszIconFile = new PWSTR(icon_full_path_ptr),
                    cchIconFile = (uint)custom_icon_file_path.Length
                };

                var hr = PInvoke.SHGetSetFolderCustomSettings(ref settings, container.getAbsolute(),
                    0x2); // set
                // A failed HRESULT is turned into an exception only for the log entry, and only
                // when debug logging is on. Otherwise it is silently ignored.
                if (hr.Failed)
                {
                    var hresult = hr.Value;
                    if (Log.isDebugEnabled())
                        Log.warn(
                            $"Failure setting cloud files group folder (\"{container.getAbsolute()}\") icon (\"{custom_icon_file_path}\")",
                            Marshal.GetExceptionForHR(hresult));
                }
            }
        }

        /// <summary>
        /// Pushes pending work out of the out-of-sync indexer and the delete, truncate, state and
        /// placeholder update submitters. The indexer is created in mount, so this needs a prior
        /// mount.
        /// </summary>
        public void Flush()
        {
            outOfSyncRecursive.flush();
            delete.flush();
            truncate.flush();
            state.flush();
            update.flush();
        }

        /// <summary>
        /// Only logs. Nothing is acknowledged for a cancelled fetch, and any running FetchData
        /// transfer continues.
        /// </summary>
        public void CancelFetchData(CallbackInfo info, CancelFetchData parameter)
        {
            Log.debug("CancelFetchData for {} (Offset: {}, Length: {}, Flags {})",
                ToLocalAbsolute(info), parameter.FileOffset, parameter.Length,
                parameter.Flags);
        }

        /// <summary>
        /// Every dehydration request is acknowledged with success, so the platform may discard the
        /// local data at once. Nothing else is recorded here.
        /// </summary>
        public void Dehydrate(CallbackInfo info, DehydrationReason reason, DehydrateFlags flags)
        {
            Log.debug("Dehydrate {} (Reason: {}, Flags: {})", ToLocalAbsolute(info), reason,
                flags);
            // ack to allow dehydration
            cf.AcknowledgeDehydrate(info, (uint)NTSTATUS.STATUS_SUCCESS);
        }

        public void DehydrateCompletion(CallbackInfo info, DehydrationReason reason,
            DehydrateCompletionFlags flags)
        {
            Log.debug("Dehydrated {} (Reason: {}, Flags: {})", ToLocalAbsolute(info), reason,
                flags);
        }

        /// <summary>
        /// Acknowledged with success, so the local delete proceeds. The remote delete is done when
        /// the matching Deleted change reaches Change_Deleted.
        /// </summary>
        public void Delete(CallbackInfo info, DeleteFlags flags)
        {
            Log.debug("Delete {} (Flags: {})", ToLocalAbsolute(info), flags);
            cf.AcknowledgeDelete(info, (uint)NTSTATUS.STATUS_SUCCESS);
        }

        public void DeleteCompletion(CallbackInfo info, DeleteCompletionFlags flags)
        {
            Log.debug("DeleteCompletion for {}", ToLocal(info));
        }

        /// <summary>
        /// Hydrates a file range. A long-running task reads the remote file from RequiredFileOffset
        /// into a pipe, and this thread drains the pipe into the platform until RequiredLength is
        /// covered. A shortfall or surplus forces an attribute refresh, which may restart hydration
        /// with the remote size. A failure inside the try is answered with a mapped error status.
        /// After success, the placeholder metadata flag is removed once the file is fully on disk.
        /// </summary>
        public void FetchData(CallbackInfo info, FetchData parameter, TransferContext transfer)
        {
            var local = ToLocalAbsolute(info);
            var path = ToRemote(info);
            Audit.info(
                "fetchdata {} requiredfileoffset={}, requiredlength={}, optionalfileoffset={}, optionallength={}, process={} with id {}",
                path, parameter.RequiredFileOffset, parameter.RequiredLength, parameter.OptionalFileOffset,
                parameter.OptionalLength, info.ProcessInfo.CommandLine, info.ProcessInfo.ProcessId);
            // For no-cache paths, expired or unknown cached attributes are refreshed first. When
            // the refresh restarts hydration or reports an error, UpdateAttributes has already
            // answered the platform, so streaming is skipped.
            if (nocache.contains(path) && UpdateAttributes(info, transfer, path))
                return;
            var total = parameter.RequiredLength;
            Pipe fetchDataPipe;
            long offset;
            long length;
            try
            {
                // Explorer item used to report transfer progress
                using (var shellItem = TryBeginTransfer(local, total))
                {
                    // The file is opened for reading with the cached size as the expected length.
                    // The inner finally closes it even when the pipe loop throws.
                    operations.open(path, EnumSet.of(FilesystemCallbacks.Mode.read),
                        java.lang.Long.valueOf(path.attributes().getSize()),
                        Application.notfound);
                    // The pipe bounds memory. The writer blocks once 8 MiB (8 << 20) are unread
                    // and resumes when the backlog falls to 6 MiB (6 << 20).
                    fetchDataPipe = new Pipe(new PipeOptions(pauseWriterThreshold: 8 << 20,
                        resumeWriterThreshold: 6 << 20, useSynchronizationContext: true));
                    // Long-running, so blocking remote reads get their own thread while this
                    // callback thread consumes the pipe.
                    Task.Factory.StartNew(() =>
                    {
                        using var _ = ThreadName.Scope("cfapi FetchData:read");
                        using (var slz = fetchDataPipe.Writer.AsStream())
                        {
                            var byteArray = ArrayPool<byte>.Shared.Rent(TransferBufferSize);
                            Exception writerError = null;
                            try
                            {
                                // Reading starts at the required offset and continues until a read
                                // returns zero or fewer bytes than the buffer size, which is taken
                                // as end of file. Example with a 1024-byte buffer and 2500 bytes
                                // left: reads of 1024, 1024 and 452, then stop.
                                var read = parameter.RequiredFileOffset;
                                var i = 0;
                                while ((i = operations.read(path, byteArray, read, byteArray.Length)) > 0)
                                {
                                    slz.Write(byteArray, 0, i);
                                    read += i;
                                    if (i < byteArray.Length) // EOF
                                        break;
                                }
                            }
                            catch (Exception e)
                            {
                                writerError = e;
                            }
                            finally
                            {
                                ArrayPool<byte>.Shared.Return(byteArray);
                                // Completing the writer, passing the error if there was one, lets
                                // the consumer see IsCompleted or have that error rethrown by its
                                // next read. Without it, the consumer loop would wait for data
                                // that never comes.
                                fetchDataPipe.Writer.Complete(writerError);
                            }
                        }
                    }, TaskCreationOptions.LongRunning);
                    try
                    {
                        ReadResult reader = default;
                        offset = parameter.RequiredFileOffset;
                        length = parameter.RequiredLength;
                        var total_transfer = 0L;
                        long extra = 0L;
                        Exception readerError = null;
                        try
                        {
                            // The loop ends when the required length is covered, the writer has
                            // completed, the read was cancelled, or more bytes are buffered than
                            // are still required.
                            while (length > 0 && reader.IsCompleted == false)
                            {
                                // Waits for at least 4096 bytes or for the writer to complete.
                                // WaitForResult blocks this callback thread on the pending read.
                                var inreader = fetchDataPipe.Reader.ReadAtLeastAsync(4096);
                                reader = WaitForResult(inreader);
                                if (reader.IsCanceled)
                                {
                                    Log.error($"Pipe reader canceled for {path} - {length} bytes remaining");
                                    break;
                                }

                                // The writer finished with fewer bytes than are still required.
                                // length stays above zero, and the mismatch check after the loop
                                // handles it.
                                if (reader.IsCompleted && reader.Buffer.Length < length)
                                {
                                    break;
                                }

                                // downloaded more than requested
                                if (reader.Buffer.Length > length)
                                {
                                    // More bytes are buffered than are still required. The surplus
                                    // is recorded in extra and the loop stops without sending the
                                    // buffer. Example: 10000 bytes required and 12288 buffered
                                    // give extra = 2288, and length stays at 10000.
                                    extra = reader.Buffer.Length - length;
                                    break;
                                }

                                // An empty buffer from a writer that has not completed just
                                // repeats the read.
                                if (reader.Buffer.Length == 0)
                                    continue;

                                // Send multiples of 4KB to the CF platform
                                var buffer = reader.Buffer;
                                var write = buffer.Length;
                                if (write > length)
                                    write -= write % 4096;

                                buffer = buffer.Slice(0, write);
                                // The slice is copied into a pooled array before AdvanceTo,
                                // because AdvanceTo hands the pipe's segments back for reuse. The
                                // array is returned after the platform has consumed it.
                                var storage = ArrayPool<byte>.Shared.Rent((int)write);
                                try
                                {
                                    buffer.CopyTo(storage);
                                    // Consumes exactly the copied slice while marking the whole
                                    // buffer as examined, so the next read waits for new data
                                    // rather than returning the same bytes.
                                    fetchDataPipe.Reader.AdvanceTo(buffer.End, reader.Buffer.End);
                                    total_transfer += write;
                                    length -= write;
                                    // Notify read progress
                                    shellItem?.TransferProgress(total, total_transfer);
                                    // The offset advances only after the platform accepted the
                                    // chunk, so successive chunks land back to back starting at
                                    // RequiredFileOffset.
                                    cf.TransferData(transfer, offset, write, storage.AsBuffer(0, (int)write, storage.Length));
                                    offset += write;
                                }
                                finally
                                {
                                    ArrayPool<byte>.Shared.Return(storage);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            readerError = e;
                            throw;
                        }
                        finally
                        {
                            // Completing the reader, passing the error if there was one, tells the
                            // writer side that nothing more will be consumed.
                            fetchDataPipe.Reader.Complete(readerError);
                        }

                        // Either a shortfall or a surplus means the remote size differs from the
                        // expected one. A forced UpdateAttributes re-reads the remote attributes
                        // and, if they differ, restarts hydration with the remote size and
                        // returns. Otherwise processing goes on to the placeholder check.
                        if (length > 0 | extra > 0)
                        {
                            Log.warn("Remote length of {} differs from cached size {}", path, total);
                            if (UpdateAttributes(info, transfer, path, true))
                                return;
                        }
                    }
                    finally
                    {
                        // Marks the Explorer transfer as finished and closes the read handle on
                        // every path out of the block, including early returns and exceptions.
                        shellItem?.TransferCompleted();
                        operations.close(path, FilesystemCallbacks.Mode.read, Application.notfound, false);
                    }
                }
            }
            catch (Exception error)
            {
                // Failures of the open, the pipe read or a transfer call all complete the transfer
                // with a status mapped from the exception, and skip the placeholder check.
                Log.warn("Failure {} when fetching data for {}", error, path);
                cf.TransferData(transfer,
                    (uint)CloudFilesExceptionHandler.ToStatus(error, nameof(FetchData)));
                return;
            }

            PlaceholderState placeholder = default;
            // A non-null result means the state could not be read. The warning is logged and the
            // placeholder flag stays.
            var status = CfWrapper.CloudFiles.GetPlaceholderState(local, ref placeholder);
            if (status != null)
            {
                Log.warn($"Failure retrieving placeholder state for {local}", status);
                return;
            }

            // Only the Placeholder bit, with neither partial bit set, counts as fully hydrated.
            // Example: Placeholder|Partial masks to itself, which is not equal to Placeholder, so
            // the flag is kept.
            if ((placeholder & (PlaceholderState.Placeholder | PlaceholderState.Partial |
                                PlaceholderState.PartiallyOnDisk)) ==
                PlaceholderState.Placeholder)
            {
                // File is fully hydrated. Remove flag as no longer required
                metadata.delete(path, MetadataStorage.Key.placeholder);
            }
        }

        /// <summary>
        /// After a handle opens, a write-capability preflight decides whether a write-mode open is
        /// registered on the path, with size -1. Failures are only logged, because the platform
        /// expects no answer to this notification.
        /// </summary>
        public void FileOpenCompletion(CallbackInfo info, OpenCompletionFlags flags)
        {
            Log.debug("FileOpenCompletion {} (Flags: {})", info.NormalizedPath, flags);
            var path = ToRemote(info);
            try
            {
                if (((java.lang.Number)FilesystemPreflight.preflight(path,
                        new FilesystemPreflight.WriteCapability(operations), 1)).intValue() != 0)
                {
                    operations.open(path, EnumSet.of(FilesystemCallbacks.Mode.write), java.lang.Long.valueOf(-1L),
                        Application.notfound);
                }
            }
            catch (Exception error)
            {
                Log.warn("Failure opening {}", path, error);
            }
        }

        /// <summary>
        /// Mirrors FileOpenCompletion with a write-mode close behind the same preflight, so opens
        /// and closes pair up on the same paths. Closes of deleted files return before the path is
        /// resolved.
        /// </summary>
        public void FileCloseCompletion(CallbackInfo info, CloseCompletionFlags flags)
        {
            Log.debug("FileCloseCompletion for {} (Flags: {})", info.NormalizedPath, flags);
            // Skip deleted
            if (flags.HasFlag(CloseCompletionFlags.Deleted))
            {
                return;
            }

            var path = ToRemote(info);
            try
            {
                if (((java.lang.Number)FilesystemPreflight.preflight(path,
                        new FilesystemPreflight.WriteCapability(operations), 1)).intValue() != 0)
                {
                    operations.close(path, FilesystemCallbacks.Mode.write, Application.notfound);
                }
            }
            catch (Exception error)
            {
                Log.warn("Failure closing {}", path, error);
            }
        }

        /// <summary>
        /// Acknowledged with success, so the local rename proceeds. The remote rename happens when
        /// the Renamed change reaches Change_Moved.
        /// </summary>
        public void Rename(CallbackInfo info, string targetPath, RenameFlags flags)
        {
            Log.debug("Rename {} to {} with flags {}", ToLocalAbsolute(info), targetPath, flags);
            cf.AcknowledgeRename(info, (uint)NTSTATUS.STATUS_SUCCESS);
        }

        public void RenameCompletion(CallbackInfo info, string sourcePath,
            RenameCompletionFlags flags)
        {
        }

        public void ValidateData(CallbackInfo info, long offset, long length,
            ValidateDataFlags flags)
        {
            Log.debug("ValidateData for {} with offset {}, length {} and flags {}",
                ToLocalAbsolute(info), offset, length, flags);
        }

        /// <summary>
        /// Lists the remote directory and creates placeholders through the context. Blacklisted
        /// applications are refused with an access-denied status before any listing starts.
        /// </summary>
        public void FetchPlaceholders(CallbackInfo info, FetchPlaceholders parameter,
            CreatePlaceholdersContext context)
        {
            Audit.info("fetchplaceholders {}, process={} with id {}", info.NormalizedPath,
                info.ProcessInfo.CommandLine, info.ProcessInfo.ProcessId);
            // Look at the application that requested the placeholders and deny blacklisted applications
            string exe = System.IO.Path.GetFileName(info.ProcessInfo.ImagePath);
            // The match is made on the executable file name without its directory. Example: an
            // image path of "C:\Tools\scan.exe" is checked as "scan.exe".
            if (apps.contains(exe))
            {
                Log.info("Skip fetchplaceholders for blacklisted app {}", exe);
                context.Error((uint)NTSTATUS.STATUS_CLOUD_FILE_ACCESS_DENIED);
                return;
            }

            var path = ToRemote(info);
            try
            {
                // A locking wrapper around the sync listener, which compares the listing with
                // metadata through the comparison service, submits reads through the sync
                // operations and reports through fail-fast cache callbacks. The listing is
                // awaited, so it completes before the context is executed or given an error.
                FilesystemListProgressListener listener = new LockingFilesystemListProgressListener(
                    new SyncListProgressListener(operations.getHost(), path, options, metadata,
                        new DequeFilesystemListProgressListener(operations.getHost()),
                        new DefaultQueueReadSubmitter(operations.getSyncOperations()),
                        IndexerCallback.disabled,
                        new FailFastCacheCallbacks(callbacks, metadata, operations.getQueue()), operations,
                        DirectoryIndexer.Action.background, new PlaceholderStatusService(metadata),
                        (ComparisonService)operations.getFeature(
                            typeof(ComparisonService))),
                    path, directorylock);
                operations.list(path, listener).@await();
            }
            catch (ch.talrinex.core.exception.BackgroundException e)
            {
                Log.error("Error while fetching placeholders for " + info.NormalizedPath, e);
                context.Error((uint)CloudFilesExceptionHandler.ToStatus(e, nameof(FetchPlaceholders)));
                return;
            }

            // Reached only after a successful listing. Execute commits the response to the
            // platform's request.
            context.Execute();
        }

        public void CancelFetchPlaceholders(CallbackInfo info, CancelFlags flags)
        {
            // Only logs. A listing already running in FetchPlaceholders is not interrupted.
            Log.error("FetchPlaceholders cancelled with flags {}", flags);
        }

        /// <summary>
        /// Returns true when it has answered the platform itself, either by restarting hydration
        /// with the latest size or by failing the transfer, so the caller must stop. Returns false
        /// when the caller should continue: the cache is fresh, the remote matches, or a network
        /// failure was ignored.
        /// </summary>
        private bool UpdateAttributes(CallbackInfo info, TransferContext transfer, Path path,
            bool force = false)
        {
            Log.debug("Determine if cached file attributes for {} have expired", path);
            // The freshness state comes from the timestamp metadata key checked against the expiry
            // preference in milliseconds.
            var cached = new CacheExpiryStatusService(MetadataStorage.Key.timestamp, metadata)
                .withExpiry(preferences.getLong("fs.getattr.cache.expiry.ms"))
                .getStatus(path).getState();
            // Only forced calls and expired or unknown cache entries trigger a server round trip.
            // Otherwise fresh entries return false at once.
            if (force || cached == FileStatusService.SyncState.unknown || cached == FileStatusService.SyncState.outdated)
            {
                // File attributes in cache have expired. Read from server
                Log.info("Read latest remote attributes for {}", path);
                try
                {
                    // Fetches the latest attributes through the session pool and blocks until the
                    // worker returns.
                    var latest = (PathAttributes)pool.@await(new AttributesWorker(getCache(), path));
                    var comparison = new MetadataConflictResolutionStrategy(
                            (ComparisonService)operations.getFeature(typeof(ComparisonService)), metadata)
                        .resolve(AbstractPath.Type.@file, path, latest);
                    Log.debug("Attributes comparison status for {} is {}", path, comparison.ToString());
                    // When the remote is newer, not equal or undetermined, the cache attributes
                    // are replaced, the timestamp is stamped, and hydration is restarted with the
                    // remote size, so the platform requests data again for the new length.
                    if (comparison == Comparison.remote || comparison == Comparison.notequal ||
                        comparison == Comparison.unknown)
                    {
                        Log.debug("Update attributes in cache for {} for with {}", path, latest);
                        callbacks.setattr(path, latest, false);
                        metadata.write(path, MetadataStorage.Key.timestamp,
                            MetadataStorage.Key.timestamp.toDictionary());
                        cf.RestartHydration(info, RestartHydrationFlags.None, latest.getSize());
                        return true;
                    }

                    // The comparison shows no change, so only the timestamp is refreshed. A later
                    // call within the expiry period then skips the round trip.
                    metadata.write(path, MetadataStorage.Key.timestamp, MetadataStorage.Key.timestamp.toDictionary());
                }
                catch (BackgroundException e)
                {
                    // A network failure is ignored, so hydration continues with the cached size.
                    // Any other failure completes the transfer with a mapped status and returns
                    // true.
                    if (diagnostics.determine(e) == FailureDiagnostics.Type.network)
                    {
                        Log.warn("Ignore network failure");
                    }
                    else
                    {
                        Log.warn("Failure {} reading latest remote attributes when fetching data for {}", e,
                            path);
                        cf.TransferData(transfer, (uint)CloudFilesExceptionHandler.ToStatus(e, nameof(UpdateAttributes)));
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns an Explorer item with a transfer begun, or null when the path has no such item.
        /// Setting the local to null before finally hands ownership to the caller, so finally
        /// disposes the item only when BeginTransfer threw.
        /// </summary>
        private ShellItem TryBeginTransfer(string path, long total)
        {
            ShellItem shellItem = null;
            try
            {
                shellItem = new ShellItem(path);
                shellItem.BeginTransfer(total);
                var result = shellItem;
                shellItem = null;
                return result;
            }
            catch
            {
                // mute as not all files have explorer properties
                return null;
            }
            finally
            {
                shellItem?.Dispose();
            }
        }

        /// <summary>
        /// The platform wrapper calls these explicit implementations, not the public methods of the
        /// same name. Each one names the thread for the call, delegates, and logs any escaping
        /// exception with its parameters and the callback info.
        /// </summary>
        void CfWrapper.ICloudFilesHandler.CancelFetchData(CallbackInfo info, CancelFetchData parameter)
        {
            using var callbackName = ThreadName.Scope("cfapi CancelFetchData");
            try
            {
                CancelFetchData(info, parameter);
            }
            catch (Exception ex)
            {
                LogUncaught(parameter, ex, info, static (v, builder) =>
                {
                    builder.Append("CancelFetchData { ");
                    builder.AppendFormat("FileOffset = {0}", v.FileOffset);
                    builder.AppendFormat(", Length = {0}", v.Length);
                    builder.AppendFormat(", Flags = {0}", v.Flags);
                    builder.Append(" }");
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.Dehydrate(CallbackInfo info, DehydrationReason reason, DehydrateFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi Dehydrate");
            try
            {
                Dehydrate(info, reason, flags);
            }
            catch (Exception ex)
            {
                LogUncaught((reason, flags), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Reason = {0}", v.Item1);
                    builder.AppendFormat(", Flags = {0}", v.Item2);
                });
                // Dehydration waits for an acknowledgement, so a failure still gets an
                // unsuccessful answer.
                AckFail(info, cf.AcknowledgeDehydrate);
            }
        }

        void CfWrapper.ICloudFilesHandler.DehydrateCompletion(CallbackInfo info, DehydrationReason reason, DehydrateCompletionFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi DehydrateCompletion");
            try
            {
                DehydrateCompletion(info, reason, flags);
            }
            catch (Exception ex)
            {
                LogUncaught((reason, flags), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Reason = {0}", v.Item1);
                    builder.AppendFormat(", Flags = {0}", v.Item2);
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.Delete(CallbackInfo info, DeleteFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi Delete");
            try
            {
                Delete(info, flags);
            }
            catch (Exception ex)
            {
                LogUncaught(flags, ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Flags = {0}", v);
                });
                // Delete waits for an acknowledgement, so a failure still gets an unsuccessful
                // answer.
                AckFail(info, cf.AcknowledgeDelete);
            }
        }

        void CfWrapper.ICloudFilesHandler.DeleteCompletion(CallbackInfo info, DeleteCompletionFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi DeleteCompletion");
            try
            {
                DeleteCompletion(info, flags);
            }
            catch (Exception ex)
            {
                LogUncaught(flags, ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Flags = {0}", v);
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.FetchData(CallbackInfo info, FetchData parameter, TransferContext transfer)
        {
            using var callbackName = ThreadName.Scope("cfapi FetchData");
            try
            {
                // Exceptions thrown outside FetchData's own try land here. Example: ToRemote
                // throwing for an unknown file id before streaming starts. The transfer is then
                // failed through AckFail.
                FetchData(info, parameter, transfer);
            }
            catch (Exception ex)
            {
                LogUncaught((parameter, transfer), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Parameter = {0}", v.Item1);
                    builder.Append(", Transfer = { ");
                    builder.AppendFormat("ConnectionKey = ", v.Item2.ConnectionKey);
                    builder.AppendFormat(", TransferKey = ", v.Item2.TransferKey);
                    builder.Append(" }");
                });
                AckFail(transfer, cf.TransferData);
            }
        }

        void CfWrapper.ICloudFilesHandler.FileOpenCompletion(CallbackInfo info, OpenCompletionFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi FileOpenCompletion");
            try
            {
                FileOpenCompletion(info, flags);
            }
            catch (Exception ex)
            {
                LogUncaught(flags, ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Flags = {0}", v);
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.FileCloseCompletion(CallbackInfo info, CloseCompletionFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi FileCloseCompletion");
            try
            {
                FileCloseCompletion(info, flags);
            }
            catch (Exception ex)
            {
                LogUncaught(flags, ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Flags = {0}", v);
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.Rename(CallbackInfo info, string targetpath, RenameFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi Rename");
            try
            {
                Rename(info, targetpath, flags);
            }
            catch (Exception ex)
            {
                LogUncaught((targetpath, flags), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("TargetPath = {0}", v.Item1);
                    builder.AppendFormat(", Flags = {0}", v.Item2);
                });
                // Rename waits for an acknowledgement, so a failure still gets an unsuccessful
                // answer.
                AckFail(info, cf.AcknowledgeRename);
            }
        }

        void CfWrapper.ICloudFilesHandler.RenameCompletion(CallbackInfo info, string sourcePath, RenameCompletionFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi RenameCompletion");
            try
            {
                RenameCompletion(info, sourcePath, flags);
            }
            catch (Exception ex)
            {
                LogUncaught((sourcePath, flags), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("SourcePath = {0}", v.Item1);
                    builder.AppendFormat(", Flags = {0}", v.Item2);
                });
            }
        }

        void CfWrapper.ICloudFilesHandler.ValidateData(CallbackInfo info, long offset, long length, ValidateDataFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi ValidateData");
            try
            {
                ValidateData(info, offset, length, flags);
            }
            catch (Exception ex)
            {
                LogUncaught((offset, length, flags), ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Offset = {0}", v.Item1);
                    builder.AppendFormat(", Length = {0}", v.Item2);
                    builder.AppendFormat(", Flags = {0}", v.Item3);
                });
                // On success the data is only logged. An escaping exception answers with an
                // unsuccessful validation for the same offset and length.
                AckFail(info, (callbackInfo, status) => cf.ValidateData(callbackInfo, offset, length, status));
            }
        }

        void CfWrapper.IOnDemandCloudFilesHandler.CancelFetchPlaceholders(CallbackInfo info, CancelFlags flags)
        {
            using var callbackName = ThreadName.Scope("cfapi CancelFetchPlaceholders");
            try
            {
                CancelFetchPlaceholders(info, flags);
            }
            catch (Exception ex)
            {
                LogUncaught(flags, ex, info, static (v, builder) =>
                {
                    builder.AppendFormat("Flags = {0}", v);
                });
            }
        }

        void CfWrapper.IOnDemandCloudFilesHandler.FetchPlaceholders(CallbackInfo info, FetchPlaceholders parameter, CreatePlaceholdersContext context)
        {
            using var callbackName = ThreadName.Scope("cfapi FetchPlaceholders");
            try
            {
                FetchPlaceholders(info, parameter, context);
            }
            catch (Exception ex)
            {
                LogUncaught(parameter, ex, info, static (v, builder) =>
                {
                    builder.Append("Parameter { ");
                    builder.AppendFormat("Pattern = {0}", v.Pattern);
                    builder.AppendFormat(", Flags = {0}", v.Flags);
                    builder.Append(" }");
                });
                // There's no non throwing error function
                try
                {
                    context.Error((uint)NTSTATUS.STATUS_CLOUD_FILE_UNSUCCESSFUL);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Works for any acknowledgement that takes a context and a status, such as CallbackInfo or
        /// TransferContext. It always sends the unsuccessful status and swallows a failure of the
        /// acknowledgement, because it runs inside a catch block already.
        /// </summary>
        private static void AckFail<T>(T context, Action<T, uint> method)
        {
            try
            {
                method(context, (uint)NTSTATUS.STATUS_CLOUD_FILE_UNSUCCESSFUL);
            }
            catch
            {
                // no-op
            }
        }

        /// <summary>
        /// Appends the request key, transfer key, file id, size and normalized path to the given
        /// builder, or to a new one, so LogUncaught can add it after the parameter text.
        /// </summary>
        private static StringBuilder DumpCallbackInfo(CallbackInfo callbackInfo, StringBuilder stringBuilder = null)
        {
            stringBuilder ??= new StringBuilder();
            stringBuilder.Append("CallbackInfo { ");
            stringBuilder.Append(", RequestKey = ");
            stringBuilder.Append(callbackInfo.RequestKey);
            stringBuilder.Append(", TransferKey = ");
            stringBuilder.Append(callbackInfo.TransferKey);
            stringBuilder.Append(", FileId = ");
            stringBuilder.Append(callbackInfo.FileId);
            stringBuilder.Append(", FileSize = ");
            stringBuilder.Append(callbackInfo.FileSize);
            stringBuilder.Append(", NormalizedPath = ");
            stringBuilder.Append(callbackInfo.NormalizedPath);
            stringBuilder.Append(" }");
            return stringBuilder;
        }

        /// <summary>
        /// Builds "Caller: ", then the parameter text from the static formatter, then the callback
        /// info, and logs the result as one warning with the exception. The caller name is filled
        /// in by the compiler attribute. Passing the value with in and using static lambdas avoids
        /// closures on the failure path.
        /// </summary>
        private static void LogUncaught<T>(in T value, Exception e, CallbackInfo callbackInfo, Action<T, StringBuilder> format, StringBuilder stringBuilder = null, [CallerMemberName] string caller = null)
        {
            if (stringBuilder == null)
            {
                stringBuilder = new StringBuilder(caller);
                stringBuilder.Append(": ");
            }
            else
            {
                stringBuilder.Append(", ");
            }
            format(value, stringBuilder);
            var info = DumpCallbackInfo(callbackInfo, stringBuilder).ToString();
            Log.warn(info, e);
        }

        public CfWrapper.CloudFiles Api => this.cf;

        /// <summary>
        /// The single-argument overload mounts read-write.
        /// </summary>
        public Local mount(Path workdir)
        {
            return mount(workdir, ch.iterate.mountainduck.fs.Filesystem.Options.readwrite);
        }

        /// <summary>
        /// Opens the operations on the workdir and sync root and creates the persisted change queue
        /// and indexers. It then connects under the mutex, optionally indexes the workdir, sets the
        /// display resources and starts the asynchronous services and the change thread. Any
        /// failure is logged and rethrown as a mapped background exception.
        /// </summary>
        public Local mount(Path workdir, ch.iterate.mountainduck.fs.Filesystem.Options options)
        {
            try
            {
                Local syncroot = this.syncRootFinder.find(operations.getHost());
                operations.open(workdir, syncroot);
                this.reachability.start();
                // The change queue is persisted to "changes.tape" in the bookmark's sync queue
                // directory and serialised as JSON by FilesystemChangeSerializer.
                this.changes = new ConcurrentObjectQueue(
                    LocalFactory.get(ch.iterate.mountainduck.sync.queue.SyncQueue.directory(bookmark), "changes.tape"),
                    new FilesystemChangeSerializer(), QueueCallbacks.DISABLED);
                // Two syncers share the change queue. The event one is used by Change_Created for
                // new directories; the threaded recursive one serves the workdir index and Flush.
                // They differ in the boolean passed to the syncer.
                this.outOfSyncEvent = new BlockingLocalCacheSyncer(cf, workingset, resolver, fileid, changes, false);
                this.outOfSyncRecursive =
                    new RecursiveLocalCacheIndexer(
                        new ThreadedLocalCacheIndexer(
                            new BlockingLocalCacheSyncer(cf, workingset, resolver, fileid, changes, true),
                            new BackgroundActionRegistry(),
                            preferences.getInteger("fs.sync.outofsync.indexer.pool.size"),
                            ThreadPool.Priority.valueOf(
                                preferences.getProperty("fs.sync.outofsync.indexer.pool.priority")),
                            "outofsync"));

                this.changeQueueWorker = new ChangeQueueWorker(eventQueue, changes);

                // hasMutex guards the release, so a wait that threw never leads to releasing a
                // mutex that this thread doesn't own.
                var hasMutex = false;
                try
                {
                    // Exclusive access to connect the sync root
                    hasMutex = ApiMutex.WaitOne();
                    cf.Connect();
                }
                finally
                {
                    if (hasMutex)
                        ApiMutex.ReleaseMutex();
                }

                // When enabled, the whole workdir is indexed for out-of-sync entries at low
                // priority, with no quota strategy.
                if (preferences.getBoolean("fs.sync.outofsync.indexer.enable"))
                {
                    Log.debug("Start out-of-sync indexer for workdir {}", workdir);
                    outOfSyncRecursive.index(workdir, LocalCacheQuotaStrategy.NO_OP, ThreadPool.Priority.low);
                }

                SetDisplayResources(syncroot, bookmark, workdir);
                // The event handler, queue worker and watcher all observe the main token. The
                // change thread instead ends when the change queue is closed.
                var cancelToken = cancelTokenSource.Token;
                this.eventHandler.StartAsync(cancelToken);
                StartChangeQueueWorker();
                this.syncRootWatcher.StartAsync(cancelToken);
                changeProcessor.Start(this);
                return syncroot;
            }
            catch (Exception e)
            {
                Log.error($"Failure while mounting syncroot {cf.Path}: {e.Message}", e);
                throw CloudFilesExceptionHandler.ToBackground(e, nameof(mount));
            }
        }

        public void unmount()
        {
            // Collects failures of the disconnect and the operations close, so every teardown step
            // still runs. They are logged together at the end rather than thrown.
            List<Exception> exceptions = new List<Exception>();
            try
            {
                using (var cts1 = new CancellationTokenSource())
                {
                    var cancelToken = cts1.Token;
                    // Wait for services to stop up to 2500ms
                    if (!Task.WaitAll(
                            [
                                syncRootWatcher.StopAsync(cancelToken), eventHandler.StopAsync(cancelToken),
                                changeQueueWorker.StopAsync(cancelToken)
                            ], TimeSpan.FromMilliseconds(2500)))
                    {
                        cts1.Cancel();
                    }
                }
            }
            catch (Exception e)
            {
                Log.warn("Failure while tearing down async service", e);
            }

            // Signals unmount's share of the countdown, then closes the queue so the change
            // thread's next poll fails and the thread exits. The Wait gives it one second to
            // signal its own share.
            changeLock.Signal();
            changes.close();
            if (!changeLock.Wait(1000))
            {
                Log.warn("ChangeProcessor didn't respond to closing.");
            }

            // Request cancelation of all tasks using this token.
            this.cancelTokenSource.Cancel();
            EventLog?.Stop();
            outOfSyncRecursive.shutdown();

            // Disconnect runs under the same process-wide mutex as Connect. A failure is collected
            // and the teardown continues.
            var hasMutex = false;
            try
            {
                // Exclusive access to disconnect the sync root
                hasMutex = ApiMutex.WaitOne();
                cf.Disconnect();
            }
            catch (Exception e)
            {
                exceptions.Add(e);
            }
            finally
            {
                if (hasMutex)
                    ApiMutex.ReleaseMutex();
            }

            this.reachability.stop();
            try
            {
                operations.close();
            }
            catch (Exception e)
            {
                exceptions.Add(e);
            }

            if (exceptions.Count > 0)
            {
                Log.warn("Failure unmounting", new AggregateException(exceptions));
            }
        }

        /// <summary>
        /// Starts the worker that moves debounced events into the change queue, using the main
        /// token. mount calls this, and it can be paired with StopChangeQueueWorker.
        /// </summary>
        public void StartChangeQueueWorker()
        {
            changeQueueWorker.StartAsync(cancelTokenSource.Token);
        }

        /// <summary>
        /// Blocks until the worker has stopped, with no timeout and an uncancellable token.
        /// </summary>
        public void StopChangeQueueWorker()
        {
            var changeQueueWorkerStopped = changeQueueWorker.StopAsync(default);
            Task.WaitAll([changeQueueWorkerStopped]);
        }

        /// <summary>
        /// Makes path a placeholder whose content starts with the UTF-16 byte order mark. A missing
        /// file is created as an in-sync placeholder; an existing file whose state can't be read is
        /// converted. The file is then opened, and its content is reset to the mark when its first
        /// bytes differ. Failures are returned rather than thrown, and null means success.
        /// </summary>
        public static Exception EnsureUnicode(CfWrapper.CloudFiles cfApi, string path)
        {
            var basename = System.IO.Path.GetFileName(path);
            var directory = System.IO.Path.GetDirectoryName(path);
            if (!System.IO.Path.Exists(path))
            {
                IReadOnlyList<PlaceholderCreateResult> results;
                using (var context = cfApi.CreatePlaceholders(directory))
                {
                    var creationTime = DateTimeOffset.Now;

                    var info = new CreatePlaceholderInfo
                    {
                        FileName = basename,
                        Flags = PlaceholderCreateFlags.MarkInSync,
                        AccessTime = creationTime,
                        ChangeTime = creationTime,
                        CreationTime = creationTime,
                        LastWriteTime = creationTime,
                    };

                    // Zero size, with the UTF-8 bytes of the file name as the placeholder's
                    // identity blob.
                    context.AddFile(info, 0L, CryptographicBuffer.ConvertStringToBinary(basename, BinaryStringEncoding.Utf8));
                    try
                    {
                        context.Execute();
                    }
                    catch (Exception e)
                    {
                        return e;
                    }
                    finally
                    {
                        // Results are copied in finally, so they are also read when Execute
                        // throws, although that case returns the exception instead.
                        results = context.Results;
                    }
                }

                // Only one file was added, so the first result is its result. An error is returned
                // as the exception for its HRESULT.
                if (results[0].Error)
                {
                    return Marshal.GetExceptionForHR(results[0].Result);
                }
            }
            else
            {
                PlaceholderState placeholderState = default;
                // A non-null result means the state lookup failed for this path, so the file is
                // converted to a placeholder with the same name-based identity.
                if (CfWrapper.CloudFiles.GetPlaceholderState(path, ref placeholderState) != null)
                {
                    try
                    {
                        cfApi.ConvertToPlaceholder(path, CryptographicBuffer.ConvertStringToBinary(basename, BinaryStringEncoding.Utf8));
                    }
                    catch (Exception e)
                    {
                        return e;
                    }
                }
            }

            try
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                {
                    ReadOnlySpan<byte> preamble = UTF16Preamble;
                    var existing = new byte[preamble.Length];
                    // A short read also counts as a mismatch. Example: an empty file reads 0
                    // bytes, and a file starting with "abc" differs in its first two bytes. Both
                    // are truncated to empty and given the mark, while a file that already starts
                    // with the mark is left as is.
                    if (fs.Read(existing, 0, existing.Length) != existing.Length ||
                        !preamble.SequenceEqual(existing))
                    {
                        fs.SetLength(0);
                        fs.Write(UTF16Preamble, 0, preamble.Length);
                    }
                }
            }
            catch (Exception e)
            {
                return e;
            }
            return null;
        }

        /// <summary>
        /// Returns the count for that change type, adding a zero entry when the type hasn't been
        /// seen yet.
        /// </summary>
        public long Stats(System.IO.WatcherChangeTypes type)
        {
            return stats.Get(type);
        }

        public void ResetStats()
        {
            stats.Reset();
        }

        /// <summary>
        /// Dispatches one queued change by type. A change with no attributes or a blank path is
        /// skipped. A Created|Deleted combination is ignored. Every exception is logged and
        /// swallowed, so one bad change doesn't stop the change thread. The finally block counts
        /// the change in every case, including skips.
        /// </summary>
        private void ProcessChange(FilesystemChange change)
        {
            Log.info("Process filesystem change {}", change);
            try
            {
                Audit.info("change {}", change);
                if (change.Attributes == 0 || string.IsNullOrWhiteSpace(change.Path))
                {
                    Log.info("Skip change with invalid Attributes or Path {}", change);
                    return;
                }

                switch (change.ChangeType)
                {
                    case System.IO.WatcherChangeTypes.Created:
                        Change_Created(change);
                        break;
                    case System.IO.WatcherChangeTypes.Changed:
                        Change_ContentsChanged(change);
                        break;
                    case System.IO.WatcherChangeTypes.Renamed:
                        Change_Moved(change);
                        break;
                    case System.IO.WatcherChangeTypes.Deleted:
                        Change_Deleted(change);
                        break;
                    case System.IO.WatcherChangeTypes.Created | System.IO.WatcherChangeTypes.Deleted:
                        break;
                }
            }
            catch (Exception e)
            {
                Log.warn("Failure processing change", e);
            }
            finally
            {
                stats.Increment(change.ChangeType);
            }
        }

        private Path ResolveId(string id, Local local)
        {
            return ResolveId(id, local, out _);
        }

        /// <summary>
        /// Resolves a file id through the mapper. When the id is unknown, it falls back to
        /// resolving the local path, sets the id as the alias and reports exists = false, which
        /// Change_ContentsChanged treats as a creation.
        /// </summary>
        private Path ResolveId(string id, Local local, out bool exists)
        {
            try
            {
                var file = fileid.reverse(id);
                exists = true;
                return file;
            }
            catch (NotfoundException)
            {
                Log.warn($"Unable to resolve path for id {id} for {local}");
                exists = false;
                return cfresolver.resolve(local)
                    .setAlias(id);
            }
        }

        /// <summary>
        /// Renames or moves the remote item. The source is found by file id and the target is built
        /// from the new local path. An unknown id drops the change.
        /// </summary>
        private void Change_Moved(FilesystemChange change)
        {
            // Rename or Move
            Local previous = null;
            if (change.PreviousPath != null)
            {
                previous = LocalFactory.get(change.PreviousPath);
            }

            Path source;
            try
            {
                source = fileid.reverse(change.FileId);
            }
            catch (NotfoundException)
            {
                Log.warn("Unable to resolve path for id {} for {}", change.FileId, previous);
                return;
            }

            var current = LocalFactory.get(change.Path);
            // The target takes its type from the source, and the file id as its alias, so the
            // mapper can bind the id to the new location.
            var target = cfresolver.resolve(current)
                .withType(source.getType());
            target.setAlias(change.FileId);
            Log.debug(
                "Processing renamed event for id {}, source local {}, source path {}, target local {} and target path {}",
                change.FileId, previous, source, current, target);
            // This flag marks a rename that already happened on the remote. The flag is cleared
            // and the local event is dropped, so the rename isn't sent back a second time.
            if (this.metadata.read(source, MetadataStorage.Key.cf_remote_rename) != null)
            {
                Log.debug(
                    "Skip deleting {} with flag {} set already renamed on remote",
                    source, MetadataStorage.Key.cf_remote_rename);
                // remote already renamed.
                this.metadata.delete(source, MetadataStorage.Key.cf_remote_rename);
                return;
            }

            try
            {
                operations.rename(source, target);
            }
            catch (Exception e)
            {
                // Failures go to the exception handler together with the target path.
                exceptionHandler.Handle(e, target);
            }
        }

        /// <summary>
        /// Creates the remote item for a new local file or folder. The parent id must already be
        /// mapped. An id that is already mapped is treated as a duplicate event and dropped.
        /// </summary>
        private void Change_Created(FilesystemChange change)
        {
            var local = LocalFactory.get(change.Path)
                .setBookmark(change.FileId);
            if (!fileid.TryReverse(change.ParentId, out var parent))
            {
                Log.warn($"Unable to resolve parentId for {local} - skip {change}");
                return;
            }

            // check if id in map
            if (fileid.TryReverse(change.FileId, out var existing_file))
            {
                Log.warn("Duplicate event for {} (event: {}, existing: {})", change.FileId, change.Path, existing_file);
                return;
            }

            var file = new Path(parent, local.getName(),
                EnumSet.of(IsDirectory(change) ? AbstractPath.Type.directory : AbstractPath.Type.@file));
            file.setAlias(change.FileId);
            Log.debug("Processing created event for id {}, local {} and path {}", change.FileId, local, file);
            try
            {
                // Timestamps are written to metadata before the remote item is created, so the
                // stored dates are in place when mkdir or touch runs.
                SetTimestamps(metadata, file, change.CreationTime, change.LastAccessTime, change.LastModificationTime);

                if (IsDirectory(change))
                {
                    operations.mkdir(file);
                    // When the change is not asynchronous, the new directory's contents are
                    // indexed through the event syncer.
                    if (!change.IsAsync)
                        outOfSyncEvent.index(file, LocalCacheQuotaStrategy.NO_OP, ThreadPool.Priority.low);
                }
                else
                {
                    operations.touch(file);
                    // Zero-byte files are only touched. Larger files are uploaded from the local
                    // file.
                    if (change.FileSize > 0)
                    {
                        operations.write(file, local, Application.notfound, StreamProgress.noop,
                            StreamCancelation.noop, new DisabledStreamListener());
                    }
                }
            }
            catch (Exception e)
            {
                exceptionHandler.Handle(e, file);
            }
        }

        private bool IsDirectory(FilesystemChange change)
        {
            return change.Attributes.HasFlag(FileAttributes.Directory);
        }

        /// <summary>
        /// Stores an absolute path under the "Path" key. AbsolutePathFromNSDictionary reads it
        /// back, so a round trip returns the same string, and a dictionary without the key gives
        /// null.
        /// </summary>
        public static NSDictionary NSDictionaryForAbsolutePath(string id)
        {
            var dictionary = new NSDictionary();
            dictionary.put("Path", id);
            return dictionary;
        }

        public static string AbsolutePathFromNSDictionary(NSDictionary dict)
        {
            if (dict.containsKey("Path"))
            {
                return dict.get("Path").toString();
            }

            return null;
        }

        /// <summary>
        /// Deletes the remote item for a local delete. An unknown file id drops the change.
        /// </summary>
        private void Change_Deleted(FilesystemChange change)
        {
            Path file;
            try
            {
                file = fileid.reverse(change.FileId);
            }
            catch (NotfoundException)
            {
                Log.warn($"Unable to resolve path for id {change.FileId} - skip {change}");
                return;
            }

            Log.debug("Resolved id {} to {} and {}", change.FileId, file);
            // This flag marks a delete that already happened on the remote. The flag is cleared
            // and the local event is dropped, so the delete isn't repeated.
            if (this.metadata.read(file, MetadataStorage.Key.cf_remote_delete) != null)
            {
                Log.debug(
                    "Skip deleting {} with flag {} set already deleted on remote",
                    file, MetadataStorage.Key.cf_remote_delete);
                // remote already deleted.
                this.metadata.delete(file, MetadataStorage.Key.cf_remote_delete);
                return;
            }

            try
            {
                // The second argument is passed as true. Failures go to the exception handler
                // together with the file.
                operations.delete(file, true);
            }
            catch (Exception e)
            {
                exceptionHandler.Handle(e, file);
            }
        }

        // Content change
        private void Change_ContentsChanged(FilesystemChange change)
        {
            // Reacts to a local modification. The change may upload content, push timestamps,
            // restore the in-sync state and apply the pin state. An id that the mapper doesn't
            // know is handled as a creation instead.
            Local local = alias.resolve(change.FileId);
            if (local == null)
            {
                Log.warn($"Unable to resolve local for id {change.FileId} - skip {change}");
                return;
            }

            var file = ResolveId(change.FileId, local, out var exists);
            if (!exists)
            {
                Log.debug("Received change for fileid not known, create {}", change.FileId);
                Change_Created(change);
                return;
            }

            Log.debug("Processing changed event for id {}, local {} and path {}", change.FileId, local, file);

            // A null status means the placeholder info was read. pin stays null for files that
            // aren't placeholders or can't be read, and later conditions use that null to mean
            // non-placeholder.
            var status = CfWrapper.CloudFiles.GetPlaceholderStandard(local.NativePath(), out var placeholder);
            try
            {
                PinState? pin = null;
                if (status == null)
                {
                    pin = placeholder.PinState;
                }

                var forcewrite = false;
                // Content is considered only for files: either the change reports new content, or
                // the file is not a placeholder and its sync status is local-only.
                if (!IsDirectory(change) && (change.ContentChanged || (pin == null && IsLocalOnly(file))))
                {
                    // The stored modification date is read before SetTimestamps overwrites it, so
                    // the comparison below sees the old value.
                    var previousmodified = MetadataStorage.Key.modificationdate.toTimestamp(
                        metadata.read(file, MetadataStorage.Key.modificationdate));
                    var currentmodified =
                        UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(change.LastModificationTime);

                    SetTimestamps(metadata, file, change.CreationTime, change.LastAccessTime,
                        change.LastModificationTime);
                    string reason = null;
                    // Reasons for an upload, checked in order: the file is not a placeholder, the
                    // placeholder reports modified data, or the stored date is known (not -1),
                    // differs from the new one and the file is fully hydrated. Example: modified
                    // data size 0, stored date 1000, new date 2000, fully hydrated, so an upload
                    // is submitted.
                    if (!pin.HasValue)
                    {
                        reason = "non-placeholder";
                    }
                    else if (placeholder.ModifiedDataSize > 0)
                    {
                        reason = $"placeholder with modified data size {placeholder.ModifiedDataSize}";
                    }
                    else if (previousmodified != -1 && previousmodified != currentmodified && IsFullyHydrated(local))
                    {
                        reason = $"placeholder with modification date changed from {previousmodified} to {currentmodified} and no modified data";
                    }

                    if (reason != null)
                    {
                        Log.debug("Submit write operation for {} {}", reason, local);
                        operations.write(file, local, Application.notfound, StreamProgress.noop,
                            StreamCancelation.noop, new DisabledStreamListener());
                        // Set whenever an operation was submitted, so the in-sync restore below is
                        // skipped while that operation is pending.
                        forcewrite = true;
                    }
                }
                else
                {
                    // Check time stamps
                    var previousmodified_ =
                        MetadataStorage.Key.modificationdate.toTimestamp(
                            metadata.read(file, MetadataStorage.Key.modificationdate));
                    var currentmodified_ =
                        UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(change.LastModificationTime);
                    var previouscreated =
                        MetadataStorage.Key.creationdate.toTimestamp(
                            metadata.read(file, MetadataStorage.Key.creationdate));
                    var currentcreated =
                        UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(change.CreationTime);
                    if ((currentmodified_ != previousmodified_)
                        || (currentcreated != previouscreated))
                    {
                        Log.debug("Submit setattr operation for timestamp only change of {}", local);
                        operations.setattr(file,
                            java.lang.Long.valueOf(currentcreated), java.lang.Long.valueOf(currentmodified_),
                            java.lang.Long.valueOf(
                                UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(change.LastAccessTime)));
                        forcewrite = true;
                    }
                }

                // With nothing submitted and a placeholder marked not in sync, the synced state is
                // resubmitted when the file's status is synced or downloading. Other statuses
                // leave the mark unchanged.
                if (!forcewrite && status == null &&
                    placeholder.InSyncState == CfWrapper.InSyncState.NotInSync)
                {
                    // restore in-sync state when no pending changes
                    var syncState = getStatus(file).getState();
                    if (syncState == FileStatusService.SyncState.synced ||
                        syncState == FileStatusService.SyncState.downloading)
                    {
                        Log.debug("Set in-sync state for {} with status {} and no pending operation", local, syncState);
                        state.submit(new FilesystemCacheReference(file),
                            new SetStateDelayedSubmitter.PathAndState(file, FileStatusService.SyncState.synced),
                            true);
                    }
                    else
                    {
                        Log.debug("Skip setting in-sync state for {} with status {}", local, syncState);
                    }
                }

                // Applies the pin state. Unpinned dehydrates, pinned hydrates, excluded is marked
                // local-only, and unspecified clears the sync flag.
                if (pin != null)
                {
                    switch (pin.Value)
                    {
                        case PinState.Unpinned:
                            DehydratePlaceholder(local, file);
                            break;
                        case PinState.Pinned:
                            HydratePlaceholder(local, file);
                            break;
                        case PinState.Excluded:
                            state.submit(new FilesystemCacheReference(file),
                                new SetStateDelayedSubmitter.PathAndState(file, FileStatusService.SyncState.local),
                                true);
                            break;
                        case PinState.Unspecified:
                            if (metadata.read(file, MetadataStorage.Key.sync) != null)
                            {
                                metadata.delete(file, MetadataStorage.Key.sync);
                            }

                            break;
                    }
                }
            }
            catch (Exception e)
            {
                exceptionHandler.Handle(e, file);
            }
        }

        /// <summary>
        /// Returns true only when the Placeholder bit is set and both partial bits are clear. A
        /// failed state read is logged and returns false, which treats the file as not hydrated.
        /// </summary>
        public bool IsFullyHydrated(Local local)
        {
            PlaceholderState placeholder = default;
            var status = CfWrapper.CloudFiles.GetPlaceholderState(local.getAbsolute(), ref placeholder);
            if (status != null)
            {
                Log.warn($"Failure retrieving placeholder state for {local}", status);
                return false;
            }

            if ((placeholder & (PlaceholderState.Placeholder | PlaceholderState.Partial |
                                PlaceholderState.PartiallyOnDisk)) ==
                PlaceholderState.Placeholder)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the sync status of the path is local.
        /// </summary>
        private bool IsLocalOnly(Path path)
        {
            return getStatus(path).getState() == FileStatusService.SyncState.local;
        }

        /// <summary>
        /// Folders only lose the sync flag. Files with a non-blank alias id are truncated through
        /// the callback chain before the flag is removed, and files without one are left unchanged.
        /// </summary>
        private void DehydratePlaceholder(Local local, Path path)
        {
            if (local.isDirectory())
            {
                this.metadata.delete(path, MetadataStorage.Key.sync);
                return;
            }

            var id = this.alias.create(local);
            if (id == null || string.IsNullOrWhiteSpace(id))
                return;
            Log.info("Dehydrate {}", local);
            callbacks.truncate(path);
            this.metadata.delete(path, MetadataStorage.Key.sync);
        }

        /// <summary>
        /// Requires a non-blank alias id. The sync flag makes repeated pin events no-ops, and it is
        /// written before any work starts. Folders still needing download are sent to the indexer
        /// as a user action. Files not fully hydrated are queued for a read, unless a pending
        /// hydration flag is already set.
        /// </summary>
        private void HydratePlaceholder(Local local, Path path)
        {
            var id = this.alias.create(local);
            if (id == null || string.IsNullOrWhiteSpace(id))
                return;
            // Sync flag remembers that the local file or folder has been pinned
            if (metadata.read(path, MetadataStorage.Key.sync) != null)
                return;

            metadata.write(path, MetadataStorage.Key.sync, new NSDictionary());
            if (local.isDirectory())
            {
                TransferStatus fetched;
                using (var shellItem = new ShellItem(local.getAbsolute()))
                {
                    fetched = shellItem.TransferStatusFlags;
                }

                if (fetched == TransferStatus.NeedsDownload)
                {
                    Log.info("Send folder {} not fetched yet to indexer", local);
                    operations.getIndexer()
                        .cache(path, new DefaultQueueReadSubmitter(operations.getSyncOperations()),
                            callbacks,
                            new DefaultIndexerCallback(operations.getIndexer(), new DisabledReloadService(),
                                DirectoryIndexer.Action.user));
                }
            }
            else
            {
                if (!this.IsFullyHydrated(local))
                {
                    if (metadata.read(path, MetadataStorage.Key.cf_pending_cache_hydration) != null)
                    {
                        Log.debug("Skip hydration of {} as already in progress", local);
                        return;
                    }

                    Log.info("Hydrate {}", local);
                    new DefaultQueueReadSubmitter(operations.getSyncOperations()).read(local, path);
                }
            }
        }

        /// <summary>
        /// Entry point of the change thread. It registers in the countdown, then repeatedly takes
        /// the head change, processes it and removes it from the queue. The loop ends when poll
        /// yields something other than a change, or when the queue has been closed. Its countdown
        /// share is signalled in every case.
        /// </summary>
        private static void ProcessChanges(object state)
        {
            CloudFilesFilesystem instance = (CloudFilesFilesystem)state;
            ConcurrentObjectQueue changes = instance.changes;
            bool counted = instance.changeLock.TryAddCount();

            try
            {
                while (true)
                {
                    if (!(changes.poll() is FilesystemChange change))
                        break;

                    Log.debug("Processing change {} with current queue size {}", change, changes.size());
                    instance.ProcessChange(change);
                    // The head is removed only after ProcessChange has returned. ProcessChange
                    // swallows its own exceptions, so a failing change doesn't block the queue.
                    changes.@remove();
                }
            }
            catch (java.lang.IllegalStateException)
            {
                // Queue closed
            }
            catch (Exception e)
            {
                Log.error("Change processor failed", e);
            }
            finally
            {
                // Signals only if TryAddCount succeeded. Otherwise the count could drop below what
                // unmount expects.
                if (counted)
                {
                    instance.changeLock.Signal();
                }
            }

            Log.debug("Abort reading changes from queue");
        }

        private void EventHandler_Reset(object sender, System.IO.ErrorEventArgs args)
        {
            Log.warn("Reset tracker due to lost change tracking");
        }

        /// <summary>
        /// Sets the sync root badge and display name only when an icon exists for the bookmark's
        /// protocol. A blank icon path leaves both unchanged.
        /// </summary>
        private void SetDisplayResources(Local syncRoot, Host bookmark, Path workdir)
        {
            var icon = this.iconService.IconPath(bookmark.getProtocol());
            if (string.IsNullOrWhiteSpace(icon))
                return;
            CloudFilesUtils.SetFolderBadge(cf, syncRootFinder, syncRoot, icon);
            CloudFilesUtils.SetDisplayName(cf, syncRootFinder, bookmark, syncRoot, BookmarkNameProvider.toString(bookmark));
        }

        /// <summary>
        /// Stores the three dates as Java milliseconds under the creation, modification and last
        /// access keys, overwriting any earlier values.
        /// </summary>
        private static void SetTimestamps(MetadataService metadata, Path path, DateTime created, DateTime accessed,
            DateTime modified)
        {
            void WriteDateTime(MetadataService metadata, Path path, MetadataStorage.Key key, DateTime dateTime)
            {
                metadata.write(path, key, key.toDictionary(UserDefaultsDateFormatter.ConvertDateTimeToJavaMilliseconds(dateTime)));
            }

            WriteDateTime(metadata, path, MetadataStorage.Key.creationdate, created);
            WriteDateTime(metadata, path, MetadataStorage.Key.modificationdate, modified);
            WriteDateTime(metadata, path, MetadataStorage.Key.lastaccess, accessed);
        }

        /// <summary>
        /// The remaining Filesystem members delegate to the interface's default implementations.
        /// </summary>
        public Local getMountpoint()
        {
            return Filesystem.__DefaultMethods.getMountpoint(this);
        }

        public FilesystemSessionPool getPool()
        {
            return Filesystem.__DefaultMethods.getPool(this);
        }

        public Filesystem.State getMountStatus()
        {
            return Filesystem.__DefaultMethods.getMountStatus(this);
        }

        public Host getHost()
        {
            return Filesystem.__DefaultMethods.getHost(this);
        }

        public ConnectMode getMode()
        {
            return Filesystem.__DefaultMethods.getMode(this);
        }

        public object getFeature(java.lang.Class type)
        {
            return Filesystem.__DefaultMethods.getFeature(this, type);
        }

        public FilesystemCache getCache()
        {
            return Filesystem.__DefaultMethods.getCache(this);
        }

        public LocalCache getLocalCache()
        {
            return Filesystem.__DefaultMethods.getLocalCache(this);
        }

        public DirectoryIndexer getIndexer()
        {
            return Filesystem.__DefaultMethods.getIndexer(this);
        }

        public ch.iterate.mountainduck.sync.queue.SyncQueue getQueue()
        {
            return Filesystem.__DefaultMethods.getQueue(this);
        }

        public SyncOperations getSyncOperations()
        {
            return Filesystem.__DefaultMethods.getSyncOperations(this);
        }

        public VaultRegistry getVaultRegistry()
        {
            return Filesystem.__DefaultMethods.getVaultRegistry(this);
        }

        public void monitor(Path directory, bool enable)
        {
            Filesystem.__DefaultMethods.monitor(this, directory, enable);
        }

        public FileHistory getHistory()
        {
            return Filesystem.__DefaultMethods.getHistory(this);
        }

        public MetadataService getMetadataService()
        {
            return Filesystem.__DefaultMethods.getMetadataService(this);
        }

        public FilesystemDirectoryGenerations getGenerations()
        {
            return Filesystem.__DefaultMethods.getGenerations(this);
        }

        public FileOverlayIconService.Badge getBadge(Path file)
        {
            return Filesystem.__DefaultMethods.getBadge(this, file);
        }

        public FileStatusService.Status getStatus(Path file)
        {
            return Filesystem.__DefaultMethods.getStatus(this, file);
        }

        public FileStatusService.Status getStatus(Path file, java.util.EnumSet flags)
        {
            return Filesystem.__DefaultMethods.getStatus(this, file, flags);
        }

        public PathFilenameComposer getComposer()
        {
            return Filesystem.__DefaultMethods.getComposer(this);
        }

        public ch.iterate.mountainduck.sync.queue.SyncQueue.Listener getListener()
        {
            return Filesystem.__DefaultMethods.getListener(this);
        }

        /// <summary>
        /// A value task that already completed successfully yields its result directly. Otherwise
        /// the caller blocks on it as a Task. The value task must be consumed only once, which this
        /// single call does.
        /// </summary>
        internal static T WaitForResult<T>(in ValueTask<T> task)
        {
            if (task.IsCompletedSuccessfully)
            {
                return task.Result;
            }

            return task.AsTask().GetAwaiter().GetResult();
        }

        private sealed class Handle<T> : IDisposable where T : IDisposable
        {
            private bool disposedValue;
            public T Value;

            void IDisposable.Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            ~Handle()
            {
                Dispose(false);
            }

            public T Exchange(T value)
            {
                var old = Value;
                Value = value;
                return old;
            }

            private void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        System.GC.SuppressFinalize(this);
                        Value?.Dispose();
                    }

                    Value = default(T);
                    disposedValue = true;
                }
            }
        }

        /// <summary>
        /// Persists changes as JSON through the source-generated FilesystemChangeContext. from
        /// parses a whole record from its bytes, and toStream writes one record to the queue's
        /// stream.
        /// </summary>
        private class FilesystemChangeSerializer : ObjectQueue.Converter
        {
            public object from(byte[] buffer)
            {
                var reader = new Utf8JsonReader(buffer);
                return JsonSerializer.Deserialize<FilesystemChange>(ref reader,
                    FilesystemChangeContext.Default.Options);
            }

            public void toStream(object change, java.io.OutputStream os)
            {
                using var stream = System.IO.Streams.ToStream(os, false);
                // Declaring the value as object makes the serializer use the runtime type of the
                // change.
                JsonSerializer.Serialize<object>(stream, change, FilesystemChangeContext.Default.Options);
            }
        }

        /// <summary>
        /// Thread-safe counters per change type, shared by the change thread, which increments
        /// them, and by callers of Stats and ResetStats.
        /// </summary>
        private class StorageTrackerStats
        {
            private readonly ConcurrentDictionary<System.IO.WatcherChangeTypes, long> stats =
                new ConcurrentDictionary<System.IO.WatcherChangeTypes, long>();

            public void Increment(System.IO.WatcherChangeTypes type)
            {
                // Inserts 1 for a new type and adds 1 to an existing count, atomically per key.
                stats.AddOrUpdate(type, 1, static (key, value) => value + 1);
            }

            public long Get(System.IO.WatcherChangeTypes type)
            {
                return stats.GetOrAdd(type, 0);
            }

            public void Reset()
            {
                stats.Clear();
            }
        }

        private delegate Task ReadChangesHandler(IReadOnlyList<FileSystemEventArgs> change,
            Func<global::Windows.Foundation.IAsyncAction> accept, CancellationToken cancelToken);

    }
}
