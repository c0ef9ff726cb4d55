// Stand-in for an SMB file server (for the smbfs tests): SMBLibrary's server in-process on 127.0.0.1:445 (the only port SMBLibrary's client and server offer), each share over a folder.
namespace servers
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Threading.Tasks;
	using SMBLibrary;
	using SMBLibrary.Authentication.GSSAPI;
	using SMBLibrary.Authentication.NTLM;
	using SMBLibrary.Server;
	using FileAttributes = SMBLibrary.FileAttributes;

	/// <summary>
	/// One NTLM user, and one share per name over the folder of that name under root (created if missing).
	/// </summary>
	public sealed class SmbFolderServer : IDisposable
	{
		/// <summary>
		/// Serves each named share from a folder under root, through SMBLibrary on loopback, to the
		/// one account whose password matches. FolderFileStore maps each SMB call onto the local
		/// file system through one Handle per open. It offers less than a Windows server: no
		/// byte-range locks, security or volume information, and only the information classes
		/// listed below.
		/// </summary>
		private readonly SMBServer server;

		public SmbFolderServer(string root, string user, string password, params string[] shareNames)
		{
			SMBShareCollection shares = new SMBShareCollection();
			foreach (string name in shareNames)
			{
				shares.Add(new FileSystemShare(name, new FolderFileStore(Directory.CreateDirectory(Path.Combine(root, name)).FullName)));
			}
			GSSProvider security = new GSSProvider(new IndependentNTLMAuthenticationProvider(account => account == user ? password : null));
			server = new SMBServer(shares, security);
			server.Start(IPAddress.Loopback, SMBTransportType.DirectTCPTransport, false, true, false, TimeSpan.FromMinutes(2));
		}

		public void Dispose()
		{
			server.Stop();
		}

		// An SMBLibrary file store over a local folder: files, directories, listings, attributes, rename, delete on
		// close, change notifications of names added, removed and renamed, and server-side copy (copy-chunk).
		private sealed class FolderFileStore : INTFileStore
		{
			private readonly string root;

			private readonly List<Watch> watches = new List<Watch>();

			private readonly Dictionary<Guid, Handle> resumeKeys = new Dictionary<Guid, Handle>();

			private sealed class Handle
			{
				public string Path;

				public bool IsDirectory;

				public FileStream Stream;

				public bool DeleteOnClose;
			}

			private sealed class Watch
			{
				public Handle Directory;

				public OnNotifyChangeCompleted Completed;

				public object Context;
			}

			public FolderFileStore(string root)
			{
				this.root = root;
			}

			private string Full(string path)
			{
				string full = Path.GetFullPath(Path.Combine(root, path.Replace('\\', '/').TrimStart('/')));
				if (!full.StartsWith(root, StringComparison.Ordinal))
				{
					throw new UnauthorizedAccessException(path);
				}
				return full.TrimEnd('/');
			}

			// Completes, once, each watch on the directory holding path with one record.
			private void Notify(string path, FileAction action)
			{
				string dir = Path.GetDirectoryName(path);
				List<Watch> due;
				lock (watches)
				{
					due = watches.Where(w => w.Directory.Path == dir).ToList();
					watches.RemoveAll(due.Contains);
				}
				byte[] record = FileNotifyInformation.GetBytes(new List<FileNotifyInformation> { new FileNotifyInformation { Action = action, FileName = Path.GetFileName(path) } });
				foreach (Watch w in due)
				{
					Task.Run(() => w.Completed(NTStatus.STATUS_SUCCESS, record, w.Context));
				}
			}

			/// <summary>
			/// Desired and share access are ignored: every file opens read-write, sharing read,
			/// write and delete, so this store reports no sharing violation, unlike a Windows
			/// server.
			/// </summary>
			public NTStatus CreateFile(out object handle, out FileStatus fileStatus, string path, AccessMask desiredAccess, FileAttributes fileAttributes, ShareAccess shareAccess, CreateDisposition createDisposition, CreateOptions createOptions, SecurityContext securityContext)
			{
				handle = null;
				fileStatus = FileStatus.FILE_DOES_NOT_EXIST;
				string full = Full(path);
				bool wantDirectory = (createOptions & CreateOptions.FILE_DIRECTORY_FILE) != 0;
				if (!Directory.Exists(Path.GetDirectoryName(full)))
				{
					return NTStatus.STATUS_OBJECT_PATH_NOT_FOUND;
				}
				Handle h = new Handle { Path = full, DeleteOnClose = (createOptions & CreateOptions.FILE_DELETE_ON_CLOSE) != 0 };
				if (Directory.Exists(full))
				{
					if ((createOptions & CreateOptions.FILE_NON_DIRECTORY_FILE) != 0)
					{
						return NTStatus.STATUS_FILE_IS_A_DIRECTORY;
					}
					if (createDisposition == CreateDisposition.FILE_CREATE)
					{
						return NTStatus.STATUS_OBJECT_NAME_COLLISION;
					}
					h.IsDirectory = true;
					fileStatus = FileStatus.FILE_OPENED;
				}
				else if (File.Exists(full))
				{
					if (wantDirectory)
					{
						return NTStatus.STATUS_NOT_A_DIRECTORY;
					}
					if (createDisposition == CreateDisposition.FILE_CREATE)
					{
						return NTStatus.STATUS_OBJECT_NAME_COLLISION;
					}
					bool overwrite = createDisposition == CreateDisposition.FILE_OVERWRITE || createDisposition == CreateDisposition.FILE_OVERWRITE_IF || createDisposition == CreateDisposition.FILE_SUPERSEDE;
					h.Stream = new FileStream(full, overwrite ? FileMode.Truncate : FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
					fileStatus = overwrite ? FileStatus.FILE_OVERWRITTEN : FileStatus.FILE_OPENED;
				}
				else
				{
					if (createDisposition == CreateDisposition.FILE_OPEN || createDisposition == CreateDisposition.FILE_OVERWRITE)
					{
						return NTStatus.STATUS_OBJECT_NAME_NOT_FOUND;
					}
					if (wantDirectory)
					{
						Directory.CreateDirectory(full);
						h.IsDirectory = true;
					}
					else
					{
						h.Stream = new FileStream(full, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
					}
					fileStatus = FileStatus.FILE_CREATED;
					Notify(full, FileAction.Added);
				}
				handle = h;
				return NTStatus.STATUS_SUCCESS;
			}

			public NTStatus CloseFile(object handle)
			{
				Handle h = (Handle)handle;
				h.Stream?.Dispose();
				lock (watches)
				{
					watches.RemoveAll(w => w.Directory == h);
				}
				// The delete runs when this handle closes, even while other handles are open,
				// whereas NTFS removes the file only after its last handle closes.
				if (h.DeleteOnClose)
				{
					if (h.IsDirectory)
					{
						Directory.Delete(h.Path);
					}
					else
					{
						File.Delete(h.Path);
					}
					Notify(h.Path, FileAction.Removed);
				}
				return NTStatus.STATUS_SUCCESS;
			}

			public NTStatus ReadFile(out byte[] data, object handle, long offset, int maxCount)
			{
				FileStream s = ((Handle)handle).Stream;
				data = null;
				if (s == null)
				{
					return NTStatus.STATUS_INVALID_DEVICE_REQUEST;
				}
				if (offset >= s.Length)
				{
					return NTStatus.STATUS_END_OF_FILE;
				}
				s.Position = offset;
				byte[] buffer = new byte[(int)Math.Min(maxCount, s.Length - offset)];
				data = buffer[..s.Read(buffer, 0, buffer.Length)];
				return NTStatus.STATUS_SUCCESS;
			}

			public NTStatus WriteFile(out int numberOfBytesWritten, object handle, long offset, byte[] data)
			{
				FileStream s = ((Handle)handle).Stream;
				numberOfBytesWritten = 0;
				if (s == null)
				{
					return NTStatus.STATUS_INVALID_DEVICE_REQUEST;
				}
				s.Position = offset;
				s.Write(data, 0, data.Length);
				numberOfBytesWritten = data.Length;
				return NTStatus.STATUS_SUCCESS;
			}

			public NTStatus FlushFileBuffers(object handle)
			{
				((Handle)handle).Stream?.Flush();
				return NTStatus.STATUS_SUCCESS;
			}

			/// <summary>
			/// Byte-range locks are refused outright, where a real server grants them.
			/// </summary>
			public NTStatus LockFile(object handle, long byteOffset, long length, bool exclusiveLock) => NTStatus.STATUS_NOT_SUPPORTED;

			public NTStatus UnlockFile(object handle, long byteOffset, long length) => NTStatus.STATUS_NOT_SUPPORTED;

			private static FileIdBothDirectoryInformation Entry(FileSystemInfo info, string name)
			{
				bool directory = info is DirectoryInfo;
				long size = directory ? 0 : ((FileInfo)info).Length;
				// Attributes are only Directory or Normal, allocation equals the length, and
				// change time copies write time, so hidden, read-only and similar flags never
				// show.
				return new FileIdBothDirectoryInformation
				{
					CreationTime = info.CreationTimeUtc,
					LastAccessTime = info.LastAccessTimeUtc,
					LastWriteTime = info.LastWriteTimeUtc,
					ChangeTime = info.LastWriteTimeUtc,
					EndOfFile = size,
					AllocationSize = size,
					FileAttributes = directory ? FileAttributes.Directory : FileAttributes.Normal,
					ShortName = "",
					FileName = name,
				};
			}

			public NTStatus QueryDirectory(out List<QueryDirectoryFileInformation> result, object handle, string fileName, FileInformationClass informationClass)
			{
				result = null;
				Handle h = (Handle)handle;
				if (!h.IsDirectory)
				{
					return NTStatus.STATUS_INVALID_PARAMETER;
				}
				// Only this listing class is served; a Windows server also answers the other
				// directory information classes.
				if (informationClass != FileInformationClass.FileIdBothDirectoryInformation)
				{
					return NTStatus.STATUS_NOT_SUPPORTED;
				}
				DirectoryInfo dir = new DirectoryInfo(h.Path);
				result = new List<QueryDirectoryFileInformation> { Entry(dir, "."), Entry(dir.Parent ?? dir, "..") };
				result.AddRange(dir.EnumerateFileSystemInfos(fileName == "*" ? "*" : fileName).Select(i => Entry(i, i.Name)));
				return NTStatus.STATUS_SUCCESS;
			}

			public NTStatus GetFileInformation(out FileInformation result, object handle, FileInformationClass informationClass)
			{
				Handle h = (Handle)handle;
				FileSystemInfo info = h.IsDirectory ? new DirectoryInfo(h.Path) : new FileInfo(h.Path);
				FileIdBothDirectoryInformation e = Entry(info, info.Name);
				FileBasicInformation basic = new FileBasicInformation { CreationTime = e.CreationTime, LastAccessTime = e.LastAccessTime, LastWriteTime = e.LastWriteTime, ChangeTime = e.ChangeTime, FileAttributes = e.FileAttributes };
				FileStandardInformation standard = new FileStandardInformation { AllocationSize = e.AllocationSize, EndOfFile = e.EndOfFile, NumberOfLinks = 1, DeletePending = h.DeleteOnClose, Directory = h.IsDirectory };
				switch (informationClass)
				{
					case FileInformationClass.FileBasicInformation:
						result = basic;
						return NTStatus.STATUS_SUCCESS;
					case FileInformationClass.FileStandardInformation:
						result = standard;
						return NTStatus.STATUS_SUCCESS;
					case FileInformationClass.FileNetworkOpenInformation:
						result = new FileNetworkOpenInformation { CreationTime = e.CreationTime, LastAccessTime = e.LastAccessTime, LastWriteTime = e.LastWriteTime, ChangeTime = e.ChangeTime, AllocationSize = e.AllocationSize, EndOfFile = e.EndOfFile, FileAttributes = e.FileAttributes };
						return NTStatus.STATUS_SUCCESS;
					// Only the basic, standard and name parts are filled; the other parts stay as
					// constructed.
					case FileInformationClass.FileAllInformation:
						FileAllInformation all = new FileAllInformation();
						all.BasicInformation = basic;
						all.StandardInformation = standard;
						all.NameInformation.FileName = "\\" + Path.GetRelativePath(root, h.Path).Replace('/', '\\');
						result = all;
						return NTStatus.STATUS_SUCCESS;
					default:
						result = null;
						return NTStatus.STATUS_INVALID_INFO_CLASS;
				}
			}

			public NTStatus SetFileInformation(object handle, FileInformation information)
			{
				Handle h = (Handle)handle;
				switch (information)
				{
					case FileEndOfFileInformation eof when h.Stream != null:
						h.Stream.SetLength(eof.EndOfFile);
						return NTStatus.STATUS_SUCCESS;
					case FileDispositionInformation disposition:
						if (disposition.DeletePending && h.IsDirectory && Directory.EnumerateFileSystemEntries(h.Path).Any())
						{
							return NTStatus.STATUS_DIRECTORY_NOT_EMPTY;
						}
						h.DeleteOnClose = disposition.DeletePending;
						return NTStatus.STATUS_SUCCESS;
					case FileRenameInformationType2 rename:
						string target = Full(rename.FileName);
						if (File.Exists(target) || Directory.Exists(target))
						{
							if (!rename.ReplaceIfExists)
							{
								return NTStatus.STATUS_OBJECT_NAME_COLLISION;
							}
							File.Delete(target);
						}
						if (h.IsDirectory)
						{
							Directory.Move(h.Path, target);
						}
						else
						{
							File.Move(h.Path, target);
						}
						Notify(h.Path, FileAction.RenamedOldName);
						Notify(target, FileAction.RenamedNewName);
						h.Path = target;
						return NTStatus.STATUS_SUCCESS;
					// Times and attributes sent here are accepted but not applied to the file.
					case FileBasicInformation:
						return NTStatus.STATUS_SUCCESS;
					default:
						return NTStatus.STATUS_NOT_SUPPORTED;
				}
			}

			public NTStatus GetFileSystemInformation(out FileSystemInformation result, FileSystemInformationClass informationClass)
			{
				result = null;
				return NTStatus.STATUS_NOT_SUPPORTED;
			}

			public NTStatus SetFileSystemInformation(FileSystemInformation information) => NTStatus.STATUS_NOT_SUPPORTED;

			public NTStatus GetSecurityInformation(out SecurityDescriptor result, object handle, SecurityInformation securityInformation)
			{
				result = null;
				return NTStatus.STATUS_NOT_SUPPORTED;
			}

			public NTStatus SetSecurityInformation(object handle, SecurityInformation securityInformation, SecurityDescriptor securityDescriptor) => NTStatus.STATUS_NOT_SUPPORTED;

			// Pending until a name in the directory is added, removed or renamed.
			public NTStatus NotifyChange(out object ioRequest, object handle, NotifyChangeFilter completionFilter, bool watchTree, int outputBufferSize, OnNotifyChangeCompleted onNotifyChangeCompleted, object context)
			{
				// Completion filter, watch-tree flag and buffer size are ignored: any add, remove
				// or rename directly in this directory completes the watch, and subdirectories are
				// never watched.
				Watch w = new Watch { Directory = (Handle)handle, Completed = onNotifyChangeCompleted, Context = context };
				lock (watches)
				{
					watches.Add(w);
				}
				ioRequest = w;
				return NTStatus.STATUS_PENDING;
			}

			public NTStatus Cancel(object ioRequest)
			{
				Watch w = (Watch)ioRequest;
				bool removed;
				lock (watches)
				{
					removed = watches.Remove(w);
				}
				if (removed)
				{
					w.Completed(NTStatus.STATUS_CANCELLED, new byte[0], w.Context);
				}
				return NTStatus.STATUS_SUCCESS;
			}

			// FSCTL_SRV_REQUEST_RESUME_KEY answers a 24-byte key for the handle (MS-SMB2 2.2.32.3); FSCTL_SRV_COPYCHUNK(_WRITE)
			// copies the listed chunks from the keyed source into this handle and answers the counts (MS-SMB2 2.2.32.1).
			public NTStatus DeviceIOControl(object handle, uint ctlCode, byte[] input, out byte[] output, int maxOutputLength)
			{
				output = null;
				if (ctlCode == 0x00140078)
				{
					Guid key = Guid.NewGuid();
					lock (resumeKeys)
					{
						resumeKeys[key] = (Handle)handle;
					}
					output = new byte[28];
					key.ToByteArray().CopyTo(output, 0);
					return NTStatus.STATUS_SUCCESS;
				}
				// No limit on chunk count, chunk length or total size is checked, unlike the
				// server-side copy limits MS-SMB2 servers enforce.
				if (ctlCode == 0x001480F2 || ctlCode == 0x001440F2)
				{
					Handle source;
					lock (resumeKeys)
					{
						if (!resumeKeys.TryGetValue(new Guid(input.AsSpan(0, 16)), out source))
						{
							return NTStatus.STATUS_OBJECT_NAME_NOT_FOUND;
						}
					}
					FileStream target = ((Handle)handle).Stream;
					int chunks = BitConverter.ToInt32(input, 24);
					long total = 0;
					for (int i = 0; i < chunks; i++)
					{
						int at = 32 + 24 * i;
						byte[] data = new byte[BitConverter.ToUInt32(input, at + 16)];
						source.Stream.Position = BitConverter.ToInt64(input, at);
						source.Stream.ReadExactly(data);
						target.Position = BitConverter.ToInt64(input, at + 8);
						target.Write(data);
						total += data.Length;
					}
					output = new byte[12];
					BitConverter.GetBytes(chunks).CopyTo(output, 0);
					BitConverter.GetBytes((int)total).CopyTo(output, 8);
					return NTStatus.STATUS_SUCCESS;
				}
				return NTStatus.STATUS_NOT_SUPPORTED;
			}
		}
	}
}
