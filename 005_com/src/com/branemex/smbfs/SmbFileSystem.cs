/*
 * Presents a single SMB disk share as a java.nio FileSystem that uses backslash separators. Each
 * file operation asks the ShareSource for the DiskShare named by shareName, then opens a server
 * handle. The access masks, create disposition and create options for that handle come from
 * java.nio open options. delete, move and copy close their handles on both success and failure,
 * attaching close errors as suppressed exceptions to the original one. Most SMB API errors are
 * rethrown as IOException. close marks the system closed, unregisters it from the provider and
 * then closes the ShareSource.
 */
namespace com.branemex.smbfs
{
    public class SmbFileSystem : java.nio.file.FileSystem
    {
        private readonly com.branemex.smbfs.SmbFileSystemProvider prov;

        private readonly com.branemex.smbj.share.ShareSource shares;

        private readonly string shareName;

        private readonly com.branemex.smbfs.SmbPath rootPath;

        /// <summary>
        /// Set to true in the constructor and to false in close, and read by isOpen; each access is
        /// paired with an explicit full memory barrier as well as being volatile.
        /// </summary>
        private volatile bool open;

        internal SmbFileSystem(com.branemex.smbfs.SmbFileSystemProvider provider, com.branemex.smbj.share.ShareSource
            shares, string share) : base()
        {
            rootPath = com.branemex.smbfs.SmbPath.root(this);
            this.prov = provider;
            this.shares = shares;
            this.shareName = share;
            this.open = true;
            // Full fence after the open flag is written, matching the fence before the read in
            // isOpen.
            global::System.Threading.Thread.MemoryBarrier();
        }

        public virtual string share()
        {
            return shareName;
        }

        public virtual com.branemex.smbfs.SmbPath root()
        {
            return rootPath;
        }

        /// <summary>
        /// Joins the parts, turns '/' into '\\' and classifies the result. For example, "/" becomes
        /// the root, "" with no extra parts becomes an empty path with no root, ("/a","b") becomes
        /// "\\a\\b" and parses as absolute "a\\b", and "a/b" parses as relative.
        /// </summary>
        public virtual com.branemex.smbfs.SmbPath getPath(string first, params string
            [] more)
        {
            // Replacement happens after joining, so forward slashes inside any part, including
            // first, are also turned into separators.
            string all = combine(first, more).Replace("/", "\\");
            if (all == "\\")
            {
                return rootPath;
            }
            else
            {
                if (all.Length == 0)
                {
                    return com.branemex.smbfs.SmbPath.of(this, null, java.util.Collections.emptyList
                        ());
                }
                else
                {
                    if (all.StartsWith("\\", global::System.StringComparison.Ordinal))
                    {
                        // Strips the single leading separator and passes rootPath as the root, so
                        // the parsed path is absolute.
                        return com.branemex.smbfs.SmbPath.parse(this, rootPath, all.Substring(1));
                    }
                    else
                    {
                        return com.branemex.smbfs.SmbPath.parse(this, null, all);
                    }
                }
            }
        }

        /// <summary>
        /// The open options are mapped to SMB settings by the three static helpers below. The
        /// returned channel takes ownership of the opened file handle.
        /// </summary>
        public virtual java.nio.channels.SeekableByteChannel newByteChannel(java.nio.file.Path
            path, java.util.Set options, java.nio.file.attribute.FileAttribute[] attrs
            )
        {
            java.util.Set accessMask = global::com.branemex.smbfs.SmbFileSystem.accessMasks
                (options);
            com.branemex.mssmb2.SMB2CreateDisposition createDisposition = global::com.branemex.smbfs.SmbFileSystem.createDisposition
                (options);
            java.util.Set createOptions = global::com.branemex.smbfs.SmbFileSystem.createOptions
                (options);
            // The DiskShare is fetched again on every call; this class keeps no share handle of
            // its own.
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            com.branemex.smbj.share.File file = share.openFile(path.toString(), accessMask
                , null, null, createDisposition, createOptions);
            long position = 0;
            // With APPEND, accessMasks grants FILE_APPEND_DATA instead of FILE_WRITE_DATA, and the
            // channel starts at the current length so writes land at the end.
            if (options.contains(java.nio.file.StandardOpenOption.APPEND))
            {
                position = file.getLength();
            }
            return new com.branemex.smbfs.SmbFileChannel(file, position);
        }

        /// <summary>
        /// Reads the whole listing eagerly into a list before returning. The stream therefore
        /// iterates an in-memory snapshot and makes no further server calls.
        /// </summary>
        internal virtual java.nio.file.DirectoryStream newDirectoryStream(java.nio.file.Path
            path, java.nio.file.DirectoryStream.Filter filter)
        {
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            java.util.ArrayList paths = new java.util.ArrayList();
            java.util.Iterator files = share.list(path.toString()).iterator();
            while (files.hasNext())
            {
                com.branemex.msfscc.fileinformation.FileIdBothDirectoryInformation file
                    = (com.branemex.msfscc.fileinformation.FileIdBothDirectoryInformation)files.next();
                string filename = file.getFileName();
                // Skip directories accessing outside of their parent.
                if (filename == "." || filename == "..")
                {
                    continue;
                }
                // Entries are resolved against the requested directory, so the stream yields full
                // child paths rather than bare names. The filter sees the same resolved path.
                java.nio.file.Path child = path.resolve(filename);
                if (filter.accept(child))
                {
                    paths.add(child);
                }
            }
            return new com.branemex.smbfs.SmbDirectoryStream(paths);
        }

        internal virtual void createDirectory(java.nio.file.Path dir, java.nio.file.attribute.FileAttribute
            [] attrs)
        {
            // Only list and add-subdirectory rights are requested. FILE_CREATE makes the server
            // reject the request if the directory already exists, and that rejection surfaces as
            // the wrapped IOException.
            java.util.Set desiredAccess = java.util.EnumSet.of(com.branemex.msdtyp.AccessMask.FILE_LIST_DIRECTORY
                , com.branemex.msdtyp.AccessMask.FILE_ADD_SUBDIRECTORY);
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            com.branemex.smbj.share.Directory directory = null;
            try
            {
                directory = share.openDirectory(dir.toString(), desiredAccess, null, null, com.branemex.mssmb2.SMB2CreateDisposition
                    .FILE_CREATE, null);
                if (directory != null)
                {
                    // The handle is needed only for creation, so it is closed at once.
                    directory.close();
                }
            }
            catch (com.branemex.mssmb2.SMBApiException e)
            {
                throw new java.io.IOException(e);
            }
        }

        /// <summary>
        /// Opens the file with DELETE access and the default disposition, then marks it
        /// delete-on-close. The server removes the file when the handle is closed, so the close
        /// below is what completes the deletion.
        /// </summary>
        public virtual void delete(com.branemex.smbfs.SmbPath path)
        {
            java.util.Set desiredAccess = java.util.EnumSet.of(com.branemex.msdtyp.AccessMask
                .DELETE);
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            com.branemex.smbj.share.File file = share.openFile(path.toString(), desiredAccess
                , null, null, null, null);
            try
            {
                file.deleteOnClose();
            }
            catch (global::System.Exception e)
            {
                // If marking fails, the handle is still closed. Any close failure is added as
                // suppressed and the original exception is rethrown.
                if (file != null)
                {
                    try
                    {
                        file.close();
                    }
                    catch (global::System.Exception suppressed)
                    {
                        java.lang.Throwable.instancehelper_addSuppressed(e, suppressed);
                    }
                }
                throw;
            }
            if (file != null)
            {
                file.close();
            }
        }

        /// <summary>
        /// Performs a server-side copy. The source opens with READ, which maps to FILE_READ_DATA
        /// and FILE_OPEN. The target uses {WRITE, CREATE_NEW}: write is true and append false,
        /// giving FILE_WRITE_DATA only. CREATE_NEW is checked first, giving FILE_CREATE, so the
        /// copy fails if the target exists.
        /// </summary>
        public virtual void copy(java.nio.file.Path source, java.nio.file.Path target)
        {
            java.util.Set sourceOptions = java.util.Collections.singleton(java.nio.file.StandardOpenOption.READ);
            java.util.Set targetOptions = new java.util.HashSet(java.util.Arrays.asList(java.nio.file.StandardOpenOption.WRITE,
                java.nio.file.StandardOpenOption.CREATE_NEW
                ));
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            try
            {
                com.branemex.smbj.share.File sourceFile = share.openFile(source.toString(), accessMasks
                    (sourceOptions), null, null, createDisposition(sourceOptions), createOptions(sourceOptions
                    ));
                try
                {
                    com.branemex.smbj.share.File targetFile = share.openFile(target.toString(), accessMasks
                        (targetOptions), null, null, createDisposition(targetOptions), createOptions(targetOptions
                        ));
                    try
                    {
                        // remoteCopyTo moves the data between the two handles.
                        sourceFile.remoteCopyTo(targetFile);
                    }
                    catch (global::System.Exception copyError)
                    {
                        if (targetFile != null)
                        {
                            try
                            {
                                targetFile.close();
                            }
                            catch (global::System.Exception closeError)
                            {
                                java.lang.Throwable.instancehelper_addSuppressed(copyError, closeError);
                            }
                        }
                        throw;
                    }
                    // The target is closed before the source, the reverse of the order in which
                    // they were opened.
                    if (targetFile != null)
                    {
                        targetFile.close();
                    }
                }
                catch (global::System.Exception error)
                {
                    if (sourceFile != null)
                    {
                        try
                        {
                            sourceFile.close();
                        }
                        catch (global::System.Exception closeError)
                        {
                            java.lang.Throwable.instancehelper_addSuppressed(error, closeError);
                        }
                    }
                    throw;
                }
                if (sourceFile != null)
                {
                    sourceFile.close();
                }
            }
            catch (com.branemex.protocol.commons.buffer.Buffer.BufferException e)
            {
                throw new java.io.IOException(e);
            }
        }

        /// <summary>
        /// Renames by opening the source with FILE_WRITE_ATTRIBUTES and passing the target's string
        /// form to rename. The handle is closed afterwards with the same suppressed-exception
        /// pattern as delete.
        /// </summary>
        public virtual void move(com.branemex.smbfs.SmbPath source, com.branemex.smbfs.SmbPath
            target)
        {
            java.util.Set desiredAccess = java.util.EnumSet.of(com.branemex.msdtyp.AccessMask
                .FILE_WRITE_ATTRIBUTES);
            com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
            com.branemex.smbj.share.File file = share.openFile(source.toString(), desiredAccess
                , null, null, null, null);
            try
            {
                file.rename(target.toString());
            }
            catch (global::System.Exception e)
            {
                if (file != null)
                {
                    try
                    {
                        file.close();
                    }
                    catch (global::System.Exception suppressed)
                    {
                        java.lang.Throwable.instancehelper_addSuppressed(e, suppressed);
                    }
                }
                throw;
            }
            if (file != null)
            {
                file.close();
            }
        }

        /// <summary>
        /// Checks only that the path exists; requesting any access mode throws before the server is
        /// contacted. Existence is tested by fetching file information and discarding it.
        /// </summary>
        internal virtual void checkAccess(java.nio.file.Path path, params java.nio.file.AccessMode
            [] modes)
        {
            if (modes.Length > 0)
            {
                throw com.branemex.smbfs.ToBeImplementedException.toBeImplemented();
            }
            try
            {
                com.branemex.smbj.share.DiskShare share = shares.getShare(this.shareName);
                share.getFileInformation(path.toString());
            }
            catch (com.branemex.mssmb2.SMBApiException e)
            {
                // Both "path not found" and "name not found" statuses count as a missing file, so
                // callers see NoSuchFileException whether a parent directory or the final entry is
                // absent.
                if (e.getStatus() == com.branemex.mserref.NtStatus.STATUS_OBJECT_PATH_NOT_FOUND
                     || e.getStatus() == com.branemex.mserref.NtStatus.STATUS_OBJECT_NAME_NOT_FOUND)
                {
                    throw new java.nio.file.NoSuchFileException(path.toString());
                }
                throw new java.io.IOException(e);
            }
        }

        internal virtual java.nio.file.attribute.BasicFileAttributes readAttributes(java.nio.file.Path
             path, java.lang.Class type)
        {
            // The type must be exactly the BasicFileAttributes class; subinterfaces and other
            // attribute views are rejected, and the exception names the requested class.
            if (type != global::IKVM.Runtime.ClassLiteral<java.nio.file.attribute.BasicFileAttributes>.Value)
            {
                throw new java.lang.UnsupportedOperationException(type.getName());
            }
            try
            {
                com.branemex.smbj.share.DiskShare share = shares.getShare(this.shareName);
                // One FILE_ALL_INFORMATION query supplies every attribute, which SmbFileAttributes
                // wraps.
                com.branemex.msfscc.fileinformation.FileAllInformation fileAllInfo = share.getFileInformation
                    (path.toString());
                return (java.nio.file.attribute.BasicFileAttributes)type.cast(new com.branemex.smbfs.SmbFileAttributes
                    (fileAllInfo));
            }
            catch (com.branemex.mssmb2.SMBApiException e)
            {
                throw new java.io.IOException(e);
            }
        }

        /// <summary>
        /// Joins parts with '\\' and skips empty parts. A separator is added only when the builder
        /// already holds text, so combine("", ["x"]) gives "x" and combine("a", ["", "b"]) gives
        /// "a\\b". With no extra parts, first is returned unchanged.
        /// </summary>
        private string combine(string first, string[] more)
        {
            if (more.Length == 0)
            {
                return first;
            }
            java.lang.StringBuilder sb = new java.lang.StringBuilder(first);
            foreach (string part in more)
            {
                if (part.Length == 0)
                {
                    continue;
                }
                if (sb.length() > 0)
                {
                    sb.append('\\');
                }
                sb.append(part);
            }
            return sb.toString();
        }

        /// <summary>
        /// APPEND overrides WRITE, and read access is the default when neither writing mode is
        /// present. Examples: {} gives FILE_READ_DATA; {WRITE} gives FILE_WRITE_DATA; {APPEND,
        /// WRITE} gives FILE_APPEND_DATA; {READ, APPEND} gives FILE_APPEND_DATA and FILE_READ_DATA.
        /// </summary>
        private static java.util.Set accessMasks(java.util.Set options)
        {
            bool read = options.contains(java.nio.file.StandardOpenOption.READ);
            bool append = options.contains(java.nio.file.StandardOpenOption.APPEND);
            bool write = !append && options.contains(java.nio.file.StandardOpenOption.WRITE);
            bool deleteOnClose = options.contains(java.nio.file.StandardOpenOption.DELETE_ON_CLOSE
                );
            // DELETE_ON_CLOSE is not supported through open options and fails before any mask is
            // built.
            if (deleteOnClose)
            {
                throw com.branemex.smbfs.ToBeImplementedException.toBeImplemented();
            }
            java.util.Set accessMask = java.util.EnumSet.noneOf(global::IKVM.Runtime.ClassLiteral<com.branemex.msdtyp.AccessMask
                >.Value);
            if (append)
            {
                accessMask.add(com.branemex.msdtyp.AccessMask.FILE_APPEND_DATA);
            }
            else
            {
                if (write)
                {
                    accessMask.add(com.branemex.msdtyp.AccessMask.FILE_WRITE_DATA);
                }
            }
            if (read || (!write && !append))
            {
                accessMask.add(com.branemex.msdtyp.AccessMask.FILE_READ_DATA);
            }
            return accessMask;
        }

        /// <summary>
        /// Checks the options in priority order: CREATE_NEW, then WRITE with TRUNCATE_EXISTING,
        /// then CREATE, then a plain open. For example, {WRITE, CREATE, TRUNCATE_EXISTING} gives
        /// FILE_OVERWRITE_IF, which creates the file or truncates it. TRUNCATE_EXISTING without
        /// WRITE is ignored.
        /// </summary>
        private static com.branemex.mssmb2.SMB2CreateDisposition createDisposition(java.util.Set
             options)
        {
            if (options.contains(global::java.nio.file.StandardOpenOption.CREATE_NEW))
            {
                return com.branemex.mssmb2.SMB2CreateDisposition.FILE_CREATE;
            }
            if (options.contains(global::java.nio.file.StandardOpenOption.WRITE) && options.contains
                (global::java.nio.file.StandardOpenOption.TRUNCATE_EXISTING))
            {
                return com.branemex.mssmb2.SMB2CreateDisposition.FILE_OVERWRITE_IF;
            }
            if (options.contains(global::java.nio.file.StandardOpenOption.CREATE))
            {
                return com.branemex.mssmb2.SMB2CreateDisposition.FILE_OPEN_IF;
            }
            return com.branemex.mssmb2.SMB2CreateDisposition.FILE_OPEN;
        }

        /// <summary>
        /// SYNC and DSYNC both map to write-through. Otherwise null is returned and passed straight
        /// to openFile as the create options.
        /// </summary>
        private static java.util.Set createOptions(java.util.Set options)
        {
            if (options.contains(global::java.nio.file.StandardOpenOption.DSYNC) || options.contains
                (global::java.nio.file.StandardOpenOption.SYNC))
            {
                return java.util.EnumSet.of(com.branemex.mssmb2.SMB2CreateOptions.FILE_WRITE_THROUGH
                    );
            }
            return null;
        }

        public override com.branemex.smbfs.SmbFileSystemProvider provider()
        {
            return prov;
        }

        internal virtual com.branemex.smbj.share.ShareSource shareSource()
        {
            return shares;
        }

        /// <summary>
        /// The open flag is cleared and fenced before unregistering from the provider, and the
        /// ShareSource is closed last. If removeFileSystem throws, the source is still closed, its
        /// own failure is added as suppressed, and the first error is rethrown.
        /// </summary>
        public override void close()
        {
            com.branemex.smbj.share.ShareSource source = shares;
            try
            {
                this.open = false;
                global::System.Threading.Thread.MemoryBarrier();
                prov.removeFileSystem(this);
            }
            catch (global::System.Exception e)
            {
                if (source != null)
                {
                    try
                    {
                        ((java.io.Closeable)source).close();
                    }
                    catch (global::System.Exception suppressed)
                    {
                        java.lang.Throwable.instancehelper_addSuppressed(e, suppressed);
                    }
                }
                throw;
            }
            // The cast requires the ShareSource at runtime to implement java.io.Closeable.
            if (source != null)
            {
                ((java.io.Closeable)source).close();
            }
        }

        public override bool isOpen()
        {
            // The fence before the read pairs with the fence in close, so a caller sees the
            // cleared flag once close has run.
            global::System.Threading.Thread.MemoryBarrier();
            return open;
        }

        public override bool isReadOnly()
        {
            // Fixed to false; no check against the share is made.
            return false;
        }

        public override string getSeparator()
        {
            // Backslash, matching the separator that getPath and combine produce.
            return "\\";
        }

        public override java.lang.Iterable getRootDirectories()
        {
            // The file system has exactly one root, the share root built in the constructor.
            return java.util.Collections.singletonList(this.rootPath);
        }

        public override java.nio.file.WatchService newWatchService()
        {
            try
            {
                // An SMBRuntimeException from fetching the share or building the watch service is
                // rethrown as an IOException with a connection message.
                com.branemex.smbj.share.DiskShare share = this.shares.getShare(this.shareName);
                return new com.branemex.smbfs.SmbWatchService(share, this);
            }
            catch (com.branemex.smbj.common.SMBRuntimeException e)
            {
                throw new java.io.IOException("Can't connect share", e);
            }
        }
    }
}
