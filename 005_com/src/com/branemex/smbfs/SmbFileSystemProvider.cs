/*
 * Implements the "smb" java.nio file system provider: it turns smb URIs into SmbFileSystem
 * instances, caches them and routes path operations to them. newFileSystem derives a cache key
 * from the URI's user, host and share. It then builds credentials from the URI user info, with env
 * map entries overriding each part, and asks a Factory to create the file system. getFileSystem
 * and getPath only look that cache up, and removeFileSystem takes an entry back out. Path
 * operations check the path with SmbPath.requireSmbPath and delegate to the path's own file
 * system, except that copy and move between two different file systems stream the bytes through
 * Files.
 */
using System;
using System.Threading;
using IKVM.Attributes;
using global::com.branemex.smbj;
using global::com.branemex.smbj.auth;

namespace com.branemex.smbfs
{
	public class SmbFileSystemProvider : java.nio.file.spi.FileSystemProvider
	{
		/// <summary>
		/// These are the keys read from the env map given to newFileSystem. The domain, username
		/// and password entries each override the matching part of the URI user info.
		/// </summary>
		public const string DOMAIN_PROPERTY = "smbfs.domain";

		public const string USERNAME_PROPERTY = "smbfs.username";

		public const string PASSWORD_PROPERTY = "smbfs.password";

		/// <summary>
		/// This optional entry may be a Boolean or a String; when the key is absent, DFS is off.
		/// </summary>
		public const string DFS_ENABLED_PROPERTY = "smbfs.dfsEnabled";

		/// <summary>
		/// Builds each new file system; the public constructor supplies FactoryImpl.
		/// </summary>
		private readonly Factory factory;

		/// <summary>
		/// Holds open file systems by their getKey value. Every shown access holds this map's
		/// monitor, so lookup, create-and-insert and removal never interleave.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/branemex/smbfs/SmbFileSystem;>;")]
		private readonly java.util.Map fileSystems;

		[LineNumberTable(new byte[] { 159, 126, 162, 233, 55, 236, 74, 104 })]
		internal SmbFileSystemProvider(Factory factory)
		{
			fileSystems = new java.util.HashMap();
			this.factory = factory;
		}

		[LineNumberTable(new byte[] { 159, 107, 130, 104, 105, 137, 106, 152 })]
		private string getKey(java.net.URI uri)
		{
			string credentials = userInfo(uri);
			string host = extractHost(uri);
			string shareName = extractShareName(uri);
			// Cuts at the first colon (RFC 3986), so "dom;bob:p:w" gives the key "dom;bob@host/share";
			// with no user info the key starts with "@".
			int colon = java.lang.String.instancehelper_indexOf(credentials, 58);
			string user = (colon < 0) ? credentials : java.lang.String.instancehelper_substring(credentials, 0, colon);
			return new java.lang.StringBuilder().append(user).append("@").append(host).append("/").append(shareName).toString();
		}

		[LineNumberTable(new byte[] { 159, 98, 130, 113, 109, 108, 111, 108, 143, 177 })]
		[Signature("(Ljava/util/Map<Ljava/lang/String;*>;)Z")]
		private bool extractDfsEnabled(java.util.Map env)
		{
			// A key that is present with a null value is neither a Boolean nor a String, so it
			// reaches the throw.
			if (env.containsKey("smbfs.dfsEnabled"))
			{
				object value = env.@get("smbfs.dfsEnabled");
				if (value is java.lang.Boolean)
				{
					return ((java.lang.Boolean)value).booleanValue();
				}
				if (value is string)
				{
					// parseBoolean is true only for "true" in any letter case; values such as
					// "yes" or "1" give false.
					return java.lang.Boolean.parseBoolean((string)value);
				}
				throw new java.lang.IllegalArgumentException("smbfs.dfsEnabled must be a Boolean or String");
			}
			return false;
		}

		[LineNumberTable(new byte[] { 159, 117, 66, 136, 137, 106, 106, 107 })]
		[Signature("(Ljava/net/URI;Ljava/util/Map<Ljava/lang/String;*>;)Lcom/branemex/smbj/auth/AuthenticationContext;")]
		private AuthenticationContext createAuthenticationContext(java.net.URI uri, java.util.Map env)
		{
			// Domain, user and password are each taken from env when their key is present and from
			// the URI otherwise, independently of one another. For example, an env holding only a
			// password keeps the URI's user and domain.
			AuthenticationContext uriAuth = splitUserInfo(userInfo(uri));
			string domain = extractDomain(uriAuth, env);
			string user = extractUser(uriAuth, env);
			char[] password = extractPassword(uriAuth, env);
			return new AuthenticationContext(user, password, domain);
		}

		[LineNumberTable(new byte[] { 159, 90, 66, 104, 114, 178 })]
		private string extractHost(java.net.URI uri)
		{
			string host = uri.getHost();
			// getHost returns null when the URI has no parsable server part, for example
			// "smb:/docs", and that is reported as an invalid share.
			if (host == null || java.lang.String.instancehelper_isEmpty(host))
			{
				throw new InvalidShareException(uri.toString());
			}
			return host;
		}

		[LineNumberTable(new byte[] { 159, 88, 98, 136, 114, 141, 105, 197 })]
		private string extractShareName(java.net.URI uri)
		{
			string path = uri.getPath();
			if (path != null && !java.lang.String.instancehelper_isEmpty(path))
			{
				// For "/docs/a/b" the split gives ["", "docs", "a", "b"], so element 1 is the
				// share name. A path of "/" alone has no element 1 and falls through to the throw.
				string[] segments = java.lang.String.instancehelper_split(path, "/");
				if (segments.Length > 1)
				{
					return segments[1];
				}
			}
			throw new InvalidShareException(uri.toString());
		}

		[LineNumberTable(new byte[] { 159, 104, 98, 104, 103, 167 })]
		private static string userInfo(java.net.URI uri)
		{
			// Absent user info becomes "" so callers can search it without null checks.
			// splitUserInfo("") then yields user "", an empty password and a null domain.
			string userInfo = uri.getUserInfo();
			if (userInfo == null)
			{
				return "";
			}
			return userInfo;
		}

		/// <summary>
		/// Splits "domain;user:password": the password follows the first colon (RFC 3986) and is
		/// trimmed, and the domain is what comes before the last semicolon of the rest; e.g.
		/// "corp;bob:p:w" gives domain "corp", user "bob" and password "p:w".
		/// </summary>
		[LineNumberTable(new byte[] { 159, 114, 66, 104, 106, 104, 117, 171, 99, 106, 104, 106, 172 })]
		private AuthenticationContext splitUserInfo(string userInfo)
		{
			// The password stays empty when the user info has no colon, that is, when no password
			// was given.
			char[] password = new char[0];
			int colon = java.lang.String.instancehelper_indexOf(userInfo, 58);
			if (colon >= 0)
			{
				password = java.lang.String.instancehelper_toCharArray(java.lang.String.instancehelper_trim(java.lang.String.instancehelper_substring(userInfo, colon + 1)));
				userInfo = java.lang.String.instancehelper_substring(userInfo, 0, colon);
			}
			string domain = null;
			// Because the last semicolon is used, "a;b;bob" gives domain "a;b" and user "bob".
			int semicolon = java.lang.String.instancehelper_lastIndexOf(userInfo, 59);
			if (semicolon >= 0)
			{
				domain = java.lang.String.instancehelper_substring(userInfo, 0, semicolon);
				userInfo = java.lang.String.instancehelper_substring(userInfo, semicolon + 1);
			}
			return new AuthenticationContext(userInfo, password, domain);
		}

		[LineNumberTable(new byte[] { 159, 102, 130, 113, 178 })]
		[Signature("(Lcom/branemex/smbj/auth/AuthenticationContext;Ljava/util/Map<Ljava/lang/String;*>;)Ljava/lang/String;")]
		private string extractDomain(AuthenticationContext uriAuth, java.util.Map env)
		{
			if (env.containsKey("smbfs.domain"))
			{
				// A present key wins even when its value is null, and a value that is not a string
				// fails the cast.
				return (string)env.@get("smbfs.domain");
			}
			return uriAuth.getDomain();
		}

		[Signature("(Lcom/branemex/smbj/auth/AuthenticationContext;Ljava/util/Map<Ljava/lang/String;*>;)Ljava/lang/String;")]
		[LineNumberTable(new byte[] { 159, 100, 130, 113, 178 })]
		private string extractUser(AuthenticationContext uriAuth, java.util.Map env)
		{
			if (env.containsKey("smbfs.username"))
			{
				// Uses the same override rule as extractDomain: a present key wins even with a
				// null value.
				return (string)env.@get("smbfs.username");
			}
			return uriAuth.getUsername();
		}

		[LineNumberTable(new byte[] { 159, 94, 66, 113, 170, 109, 108, 104, 108, 143 })]
		[Signature("(Lcom/branemex/smbj/auth/AuthenticationContext;Ljava/util/Map<Ljava/lang/String;*>;)[C")]
		private char[] extractPassword(AuthenticationContext uriAuth, java.util.Map env)
		{
			if (!env.containsKey("smbfs.password"))
			{
				return uriAuth.getPassword();
			}
			object value = env.@get("smbfs.password");
			// A char[] value is returned as the very same array object that the caller placed in
			// env.
			if (value is char[])
			{
				return (char[])value;
			}
			if (value is string)
			{
				return java.lang.String.instancehelper_toCharArray((string)value);
			}
			throw new java.lang.IllegalArgumentException("smbfs.password must be a String or char[]");
		}

		[LineNumberTable(new byte[] { 159, 110, 162, 105, 110, 114, 178, 127, 10 })]
		public virtual SmbFileSystem getFileSystem(java.net.URI uri)
		{
			// The key is built before locking, so a URI lacking a host or share throws
			// InvalidShareException rather than FileSystemNotFoundException.
			string key = getKey(uri);
			java.util.Map monitor = fileSystems;
			Monitor.Enter(monitor);
			SmbFileSystem result;
			try
			{
				if (!fileSystems.containsKey(key))
				{
					throw new java.nio.file.FileSystemNotFoundException(uri.toString());
				}
				SmbFileSystem smbFileSystem = (SmbFileSystem)fileSystems.@get(key);
				// The monitor is released here on the normal path and in the catch block on any
				// exception, so it is exited exactly once either way.
				Monitor.Exit(monitor);
				result = smbFileSystem;
			}
			catch (Exception)
			{
				Monitor.Exit(monitor);
				throw;
			}
			return result;
		}

		[LineNumberTable(new byte[] { 159, 82, 162, 104, 137, 117, 124, 170 })]
		public virtual SmbPath getPath(java.net.URI uri)
		{
			string path = uri.getPath();
			// This throws FileSystemNotFoundException unless newFileSystem was called earlier for
			// a URI with the same key.
			SmbFileSystem fileSystem = getFileSystem(uri);
			// The raw path is cut at the share() length plus one character. With share() "docs",
			// "/docs/a/b" leaves "/a/b", while "/docs" leaves "" and "/docs/" leaves "/", and both
			// of those map to the root.
			string subPath = java.lang.String.instancehelper_substring(path, java.lang.String.instancehelper_length(fileSystem.share()) + 1);
			if (java.lang.String.instancehelper_isEmpty(subPath) || java.lang.String.instancehelper_equals(subPath, "/"))
			{
				return fileSystem.root();
			}
			return fileSystem.getPath(subPath, new string[0]);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 123, 130, 137, 110, 114, 173, 138, 104, 104, 167, 106, 127, 2, 112, 124 })]
		[Signature("(Ljava/net/URI;Ljava/util/Map<Ljava/lang/String;*>;)Lcom/branemex/smbfs/SmbFileSystem;")]
		public virtual SmbFileSystem newFileSystem(java.net.URI uri, java.util.Map env)
		{
			string key = getKey(uri);
			java.util.Map monitor = fileSystems;
			Monitor.Enter(monitor);
			SmbFileSystem result;
			try
			{
				// Checking and inserting under one lock means two concurrent calls for the same
				// key cannot both create a file system. The second one gets
				// FileSystemAlreadyExistsException naming the key.
				if (fileSystems.containsKey(key))
				{
					throw new java.nio.file.FileSystemAlreadyExistsException(key);
				}
				// Credentials are built and the factory runs while the lock is held, so a slow
				// create delays every other lookup. If anything here throws, nothing is stored and
				// the key stays free.
				AuthenticationContext authenticationContext = createAuthenticationContext(uri, env);
				int port = uri.getPort();
				// URI.getPort returns -1 when the URI has no port, and that falls back to 445, the
				// standard SMB port.
				if (port < 0)
				{
					port = 445;
				}
				int dfsEnabled = extractDfsEnabled(env) ? 1 : 0;
				// extractHost and extractShareName already succeeded inside getKey for this URI,
				// so here they only return their values.
				SmbFileSystem smbFileSystem = factory.create(this, extractHost(uri), port, authenticationContext, extractShareName(uri), dfsEnabled != 0);
				fileSystems.put(key, smbFileSystem);
				Monitor.Exit(monitor);
				result = smbFileSystem;
			}
			catch (Exception)
			{
				Monitor.Exit(monitor);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Each file system created through this constructor gets its own SMB client from
		/// FactoryImpl.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 126, 66, 111 })]
		public SmbFileSystemProvider()
			: this(new FactoryImpl())
		{
		}

		[LineNumberTable(73)]
		public override string getScheme()
		{
			return "smb";
		}

		/// <summary>
		/// Entries are matched by reference, not equals, and only the first entry holding that file
		/// system is removed. Returning right after remove keeps the iterator from advancing over a
		/// modified HashMap, which would throw ConcurrentModificationException. An unknown file
		/// system leaves the map unchanged.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 85, 162, 110, 127, 10, 109, 115, 140, 102, 127, 12 })]
		internal virtual void removeFileSystem(SmbFileSystem fileSystem)
		{
			java.util.Map monitor = fileSystems;
			Monitor.Enter(monitor);
			try
			{
				java.util.Iterator iterator = fileSystems.entrySet().iterator();
				while (iterator.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
					if (entry.getValue() == fileSystem)
					{
						fileSystems.@remove(entry.getKey());
						return;
					}
				}
			}
			finally
			{
				Monitor.Exit(monitor);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 78, 130, 111, 40 })]
		[Signature("(Ljava/nio/file/Path;Ljava/util/Set<+Ljava/nio/file/OpenOption;>;[Ljava/nio/file/attribute/FileAttribute<*>;)Ljava/nio/channels/SeekableByteChannel;")]
		public override java.nio.channels.SeekableByteChannel newByteChannel(java.nio.file.Path path, java.util.Set options, params java.nio.file.attribute.FileAttribute[] attrs)
		{
			// The path's own file system handles the call; the provider's map is not consulted.
			return SmbPath.requireSmbPath(path).getFileSystem().newByteChannel(path, options, attrs);
		}

		[LineNumberTable(new byte[] { 159, 76, 130, 110, 40 })]
		[Signature("(Ljava/nio/file/Path;Ljava/nio/file/DirectoryStream$Filter<-Ljava/nio/file/Path;>;)Ljava/nio/file/DirectoryStream<Ljava/nio/file/Path;>;")]
		[Throws(new string[] { "java.io.IOException" })]
		public override java.nio.file.DirectoryStream newDirectoryStream(java.nio.file.Path dir, java.nio.file.DirectoryStream.Filter filter)
		{
			return SmbPath.requireSmbPath(dir).getFileSystem().newDirectoryStream(dir, filter);
		}

		[LineNumberTable(new byte[] { 159, 74, 66, 136, 105, 172, 104, 107 })]
		[Signature("(Ljava/nio/file/Path;[Ljava/nio/file/attribute/FileAttribute<*>;)V")]
		[Throws(new string[] { "java.io.IOException" })]
		public override void createDirectory(java.nio.file.Path dir, params java.nio.file.attribute.FileAttribute[] attrs)
		{
			SmbPath smbPath = SmbPath.requireSmbPath(dir);
			if (attrs.Length != 0)
			{
				throw ToBeImplementedException.toBeImplemented();
			}
			SmbFileSystem fileSystem = smbPath.getFileSystem();
			fileSystem.createDirectory(dir, attrs);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 71, 66, 136, 136, 106 })]
		public override void delete(java.nio.file.Path path)
		{
			SmbPath smbPath = SmbPath.requireSmbPath(path);
			SmbFileSystem fileSystem = smbPath.getFileSystem();
			fileSystem.delete(smbPath);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 69, 98, 104, 136, 104, 109, 105, 172, 142, 110, 127, 26, 18, 223, 55 })]
		public override void copy(java.nio.file.Path source, java.nio.file.Path target, params java.nio.file.CopyOption[] options)
		{
			SmbPath sourcePath = SmbPath.requireSmbPath(source);
			SmbPath targetPath = SmbPath.requireSmbPath(target);
			SmbFileSystem fileSystem = sourcePath.getFileSystem();
			// This is a reference comparison, so two distinct SmbFileSystem objects, even for the
			// same server, take the streaming branch.
			if ((object)fileSystem == (object)targetPath.getFileSystem())
			{
				if (options.Length > 0)
				{
					throw ToBeImplementedException.toBeImplemented();
				}
				fileSystem.copy(sourcePath, targetPath);
				return;
			}
			// For a cross-file-system copy, bytes are read through the source provider and written
			// with Files.copy(InputStream, Path, ...). That call resolves the target's own
			// provider, so the target may belong to any file system.
			java.io.InputStream input = java.nio.file.Files.newInputStream(source, new java.nio.file.OpenOption[0]);
			try
			{
				java.nio.file.Files.copy(input, target, options);
			}
			catch (Exception ex)
			{
				// Like try-with-resources, a failure while closing after a copy error is attached
				// to the copy error as suppressed instead of replacing it.
				if (input != null)
				{
					try
					{
						input.close();
					}
					catch (Exception closeError)
					{
						java.lang.Throwable.instancehelper_addSuppressed(ex, closeError);
					}
				}
				throw;
			}
			// On success the stream is closed here, and a close failure propagates to the caller.
			if (input != null)
			{
				input.close();
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 64, 66, 104, 136, 104, 109, 105, 172, 142, 110, 127, 26, 18, 191, 55, 136 })]
		public override void move(java.nio.file.Path source, java.nio.file.Path target, params java.nio.file.CopyOption[] options)
		{
			SmbPath sourcePath = SmbPath.requireSmbPath(source);
			SmbPath targetPath = SmbPath.requireSmbPath(target);
			SmbFileSystem fileSystem = sourcePath.getFileSystem();
			if ((object)fileSystem == (object)targetPath.getFileSystem())
			{
				if (options.Length > 0)
				{
					throw ToBeImplementedException.toBeImplemented();
				}
				fileSystem.move(sourcePath, targetPath);
				return;
			}
			// The cross-file-system move first performs the same stream copy as copy().
			java.io.InputStream input = java.nio.file.Files.newInputStream(source, new java.nio.file.OpenOption[0]);
			try
			{
				java.nio.file.Files.copy(input, target, options);
			}
			catch (Exception ex)
			{
				if (input != null)
				{
					try
					{
						input.close();
					}
					catch (Exception closeError)
					{
						java.lang.Throwable.instancehelper_addSuppressed(ex, closeError);
					}
				}
				throw;
			}
			if (input != null)
			{
				input.close();
			}
			// The source is deleted through its own file system only after the copy finished and
			// the input stream closed. If copying throws, the source remains in place.
			fileSystem.delete(sourcePath);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 56, 162, 110, 104 })]
		public override void checkAccess(java.nio.file.Path path, params java.nio.file.AccessMode[] modes)
		{
			SmbFileSystem fileSystem = SmbPath.requireSmbPath(path).getFileSystem();
			fileSystem.checkAccess(path, modes);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[Signature("<A::Ljava/nio/file/attribute/BasicFileAttributes;>(Ljava/nio/file/Path;Ljava/lang/Class<TA;>;[Ljava/nio/file/LinkOption;)TA;")]
		[LineNumberTable(new byte[] { 159, 52, 66, 110, 40 })]
		public override java.nio.file.attribute.BasicFileAttributes readAttributes(java.nio.file.Path path, java.lang.Class type, params java.nio.file.LinkOption[] options)
		{
			SmbFileSystem fileSystem = SmbPath.requireSmbPath(path).getFileSystem();
			return fileSystem.readAttributes(path, type);
		}

		/// <summary>
		/// Creates a new SMBClient for every file system, configured only with the DFS flag. It
		/// wraps that client with the host, port and credentials in a ShareSourceImpl that is
		/// handed to the new SmbFileSystem.
		/// </summary>
		[InnerClass(null, Modifiers.Static | Modifiers.Private)]
		internal class FactoryImpl : java.lang.Object, Factory
		{
			[LineNumberTable(379)]
			internal FactoryImpl()
			{
			}

			[LineNumberTable(new byte[] { 159, 46, 97, 68, 103, 102, 135, 145 })]
			public virtual SmbFileSystem create(SmbFileSystemProvider provider, string host, int port, AuthenticationContext context, string shareName, bool dfsEnabled)
			{
				SmbConfig config = SmbConfig.builder().withDfsEnabled(dfsEnabled).build();
				ShareSourceImpl shareSource = new ShareSourceImpl(new SMBClient(config), host, port, context);
				return new SmbFileSystem(provider, shareSource, shareName);
			}
		}

		/// <summary>
		/// Sits between the provider and file system construction. The internal constructor accepts
		/// any implementation, and the public one uses FactoryImpl.
		/// </summary>
		internal interface Factory
		{
			SmbFileSystem create(SmbFileSystemProvider provider, string host, int port, AuthenticationContext context, string shareName, bool dfsEnabled);
		}
	}
}
