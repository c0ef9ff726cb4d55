using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using com.branemex.mserref;
using com.branemex.mssmb2;
using com.branemex.smbfs;
using java.nio.file;
using Xunit;
using ByteBuffer = java.nio.ByteBuffer;
using FileChannel = java.nio.channels.FileChannel;
using SeekableByteChannel = java.nio.channels.SeekableByteChannel;

// The SMB file system (005 com/branemex/smbfs) against SMBLibrary's server on 127.0.0.1 (SmbServerFixture).
// Expected contents and attributes are read from the shared folder on disk with .NET's own System.IO.
public class SmbFileSystemTests : IClassFixture<SmbServerFixture>
{
	private readonly SmbServerFixture server;

	public SmbFileSystemTests(SmbServerFixture server)
	{
		this.server = server;
	}

	private static SmbFileSystem Open(string uri, SmbFileSystemProvider provider = null)
	{
		return (provider ?? new SmbFileSystemProvider()).newFileSystem(new java.net.URI(uri), new java.util.HashMap());
	}

	private static SmbFileSystem OpenShare(string share = "share", SmbFileSystemProvider provider = null)
	{
		return Open("smb://" + SmbServerFixture.User + ":" + SmbServerFixture.Password + "@127.0.0.1/" + share, provider);
	}

	private static java.util.Set Options(params OpenOption[] options) => new java.util.HashSet(java.util.Arrays.asList(options));

	private static void Write(SmbFileSystem fs, string path, string text)
	{
		SeekableByteChannel channel = fs.provider().newByteChannel(fs.getPath(path), Options(StandardOpenOption.CREATE, StandardOpenOption.WRITE, StandardOpenOption.TRUNCATE_EXISTING));
		channel.write(ByteBuffer.wrap(Encoding.UTF8.GetBytes(text)));
		channel.close();
	}

	private string Disk(string path, string share = "share") => File.ReadAllText(server.OnDisk(share, path));

	private sealed class TxtFilter : DirectoryStream.Filter
	{
		public bool accept(object entry) => ((java.nio.file.Path)entry).getFileName().toString().EndsWith(".txt");
	}

	[Fact]
	public void ChannelWritesReadsAtPositionSizesAndTruncates()
	{
		SmbFileSystem fs = OpenShare();
		fs.provider().createDirectory(fs.getPath("\\chan"));
		FileChannel channel = (FileChannel)fs.provider().newByteChannel(fs.getPath("\\chan\\a.txt"), Options(StandardOpenOption.CREATE_NEW, StandardOpenOption.WRITE, StandardOpenOption.READ));
		Assert.Equal(11, channel.write(ByteBuffer.wrap(Encoding.UTF8.GetBytes("hello world"))));
		Assert.Equal(11L, channel.position());
		ByteBuffer dst = ByteBuffer.allocate(5);
		Assert.Equal(5, channel.read(dst, 6));
		Assert.Equal("world", Encoding.UTF8.GetString(dst.array()));
		Assert.Equal(11L, channel.size());
		channel.truncate(5);
		Assert.Equal(5L, channel.size());
		Assert.Equal(-1, channel.read(ByteBuffer.allocate(1), 5));
		channel.close();
		Assert.Equal("hello", Disk("chan/a.txt"));
		fs.close();
	}

	[Fact]
	public void ListsDirectoryThroughFilterWithoutDotEntries()
	{
		SmbFileSystem fs = OpenShare();
		SmbFileSystemProvider provider = fs.provider();
		SmbPath dir = fs.getPath("\\list");
		provider.createDirectory(dir);
		Write(fs, "\\list\\a.txt", "a");
		Write(fs, "\\list\\b.log", "b");
		provider.createDirectory(dir.resolve("sub"));

		java.util.Iterator filtered = provider.newDirectoryStream(dir, new TxtFilter()).iterator();
		Assert.Equal<object>(dir.resolve("a.txt").toString(), filtered.next().ToString());
		Assert.False(filtered.hasNext());

		java.util.List all = new java.util.ArrayList();
		java.util.Iterator it = provider.newDirectoryStream(dir, new AcceptAll()).iterator();
		while (it.hasNext())
		{
			all.add(((java.nio.file.Path)it.next()).getFileName().toString());
		}
		Assert.Equal(new[] { "a.txt", "b.log", "sub" }, all.toArray().Cast<string>().OrderBy(n => n, StringComparer.Ordinal));
		fs.close();
	}

	private sealed class AcceptAll : DirectoryStream.Filter
	{
		public bool accept(object entry) => true;
	}

	[Fact]
	public void ReadsBasicAttributes()
	{
		SmbFileSystem fs = OpenShare();
		fs.provider().createDirectory(fs.getPath("\\attr"));
		Write(fs, "\\attr\\f.bin", "12345");
		FileInfo local = new FileInfo(server.OnDisk("share", "attr/f.bin"));

		java.nio.file.attribute.BasicFileAttributes file = fs.provider().readAttributes(fs.getPath("\\attr\\f.bin"), IKVM.Runtime.ClassLiteral<java.nio.file.attribute.BasicFileAttributes>.Value);
		Assert.Equal(local.Length, file.size());
		Assert.True(file.isRegularFile());
		Assert.False(file.isDirectory());
		Assert.Equal(new DateTimeOffset(local.LastWriteTimeUtc).ToUnixTimeMilliseconds(), file.lastModifiedTime().toMillis());
		Assert.Equal(new DateTimeOffset(local.CreationTimeUtc).ToUnixTimeMilliseconds(), file.creationTime().toMillis());

		java.nio.file.attribute.BasicFileAttributes dir = fs.provider().readAttributes(fs.getPath("\\attr"), IKVM.Runtime.ClassLiteral<java.nio.file.attribute.BasicFileAttributes>.Value);
		Assert.True(dir.isDirectory());
		Assert.False(dir.isRegularFile());

		// Only BasicFileAttributes itself is served.
		Assert.Throws<java.lang.UnsupportedOperationException>(() => fs.provider().readAttributes(fs.getPath("\\attr"), IKVM.Runtime.ClassLiteral<java.lang.Object>.Value));
		fs.close();
	}

	[Fact]
	public void CopiesOnTheServerAndRefusesAnExistingTarget()
	{
		SmbFileSystem fs = OpenShare();
		SmbFileSystemProvider provider = fs.provider();
		provider.createDirectory(fs.getPath("\\copy"));
		Write(fs, "\\copy\\src.txt", "payload");
		Write(fs, "\\copy\\old.txt", "old");

		provider.copy(fs.getPath("\\copy\\src.txt"), fs.getPath("\\copy\\dst.txt"));
		Assert.Equal("payload", Disk("copy/dst.txt"));
		Assert.Equal("payload", Disk("copy/src.txt"));

		// Without REPLACE_EXISTING the target is opened with CREATE_NEW, which the server refuses.
		SMBApiException refused = Assert.Throws<SMBApiException>(() => provider.copy(fs.getPath("\\copy\\src.txt"), fs.getPath("\\copy\\old.txt")));
		Assert.Equal(NtStatus.STATUS_OBJECT_NAME_COLLISION, refused.getStatus());
		Assert.Equal("old", Disk("copy/old.txt"));
		// Options within one file system are not implemented.
		Assert.Throws<ToBeImplementedException>(() => provider.copy(fs.getPath("\\copy\\src.txt"), fs.getPath("\\copy\\old.txt"), StandardCopyOption.REPLACE_EXISTING));
		fs.close();
	}

	[Fact]
	public void CopiesAndMovesAcrossFileSystemsWithReplaceExisting()
	{
		SmbFileSystemProvider provider = new SmbFileSystemProvider();
		SmbFileSystem share = OpenShare("share", provider);
		SmbFileSystem other = OpenShare("other", provider);
		provider.createDirectory(share.getPath("\\x"));
		provider.createDirectory(other.getPath("\\x"));
		Write(share, "\\x\\a.txt", "from share");
		Write(other, "\\x\\a.txt", "old");

		Assert.Throws<SMBApiException>(() => provider.copy(share.getPath("\\x\\a.txt"), other.getPath("\\x\\a.txt")));
		Assert.Equal("old", Disk("x/a.txt", "other"));
		provider.copy(share.getPath("\\x\\a.txt"), other.getPath("\\x\\a.txt"), StandardCopyOption.REPLACE_EXISTING);
		Assert.Equal("from share", Disk("x/a.txt", "other"));

		Write(other, "\\x\\a.txt", "old again");
		provider.move(share.getPath("\\x\\a.txt"), other.getPath("\\x\\a.txt"), StandardCopyOption.REPLACE_EXISTING);
		Assert.Equal("from share", Disk("x/a.txt", "other"));
		Assert.False(File.Exists(server.OnDisk("share", "x/a.txt")));
		share.close();
		other.close();
	}

	[Fact]
	public void MovesRenamingOnTheServerAndRefusesAnExistingTarget()
	{
		SmbFileSystem fs = OpenShare();
		SmbFileSystemProvider provider = fs.provider();
		provider.createDirectory(fs.getPath("\\move"));
		Write(fs, "\\move\\a.txt", "moved");
		Write(fs, "\\move\\taken.txt", "taken");

		provider.move(fs.getPath("\\move\\a.txt"), fs.getPath("\\move\\b.txt"));
		Assert.False(File.Exists(server.OnDisk("share", "move/a.txt")));
		Assert.Equal("moved", Disk("move/b.txt"));

		SMBApiException refused = Assert.Throws<SMBApiException>(() => provider.move(fs.getPath("\\move\\b.txt"), fs.getPath("\\move\\taken.txt")));
		Assert.Equal(NtStatus.STATUS_OBJECT_NAME_COLLISION, refused.getStatus());
		Assert.Equal("taken", Disk("move/taken.txt"));
		fs.close();
	}

	[Fact]
	public void DeletesAndCheckAccessOfAMissingFileRaisesNoSuchFile()
	{
		SmbFileSystem fs = OpenShare();
		SmbFileSystemProvider provider = fs.provider();
		provider.createDirectory(fs.getPath("\\del"));
		Write(fs, "\\del\\gone.txt", "x");
		provider.checkAccess(fs.getPath("\\del\\gone.txt"));

		provider.delete(fs.getPath("\\del\\gone.txt"));
		Assert.False(File.Exists(server.OnDisk("share", "del/gone.txt")));
		NoSuchFileException missing = Assert.Throws<NoSuchFileException>(() => provider.checkAccess(fs.getPath("\\del\\gone.txt")));
		Assert.Equal("\\del\\gone.txt", missing.getFile());
		// A missing parent gives the other "not found" status, mapped the same way.
		Assert.Throws<NoSuchFileException>(() => provider.checkAccess(fs.getPath("\\nodir\\f.txt")));
		fs.close();
	}

	[Fact]
	public void WatchServiceReportsAFileCreatedOnTheShare()
	{
		SmbFileSystem fs = OpenShare();
		SmbPath dir = fs.getPath("\\watched");
		fs.provider().createDirectory(dir);
		WatchService watcher = fs.newWatchService();
		WatchKey key = dir.register(watcher, StandardWatchEventKinds.ENTRY_CREATE);
		Assert.Null(watcher.poll());

		Write(fs, "\\watched\\new.txt", "n");

		Assert.Same(key, watcher.poll(10, java.util.concurrent.TimeUnit.SECONDS));
		java.util.List events = key.pollEvents();
		Assert.Equal(1, events.size());
		WatchEvent created = (WatchEvent)events.get(0);
		Assert.Same(StandardWatchEventKinds.ENTRY_CREATE, created.kind());
		Assert.True(fs.getPath("new.txt").equals(created.context()));
		Assert.Equal("\\watched\\new.txt", dir.resolve(created.context()).toString());
		Assert.True(key.reset());
		watcher.close();
		Assert.False(key.isValid());
		Assert.Throws<ClosedWatchServiceException>(() => watcher.poll());
		fs.close();
	}

	[Fact]
	public void WrongPasswordFailsTheFirstRequest()
	{
		SmbFileSystem fs = Open("smb://" + SmbServerFixture.User + ":wrong@127.0.0.1/share");
		// checkAccess turns any status but "not found" into an IOException carrying the server's refusal.
		java.io.IOException e = Assert.Throws<java.io.IOException>(() => fs.provider().checkAccess(fs.root()));
		Assert.Equal(NtStatus.STATUS_LOGON_FAILURE, Assert.IsType<SMBApiException>(e.InnerException).getStatus());
		fs.close();
	}

	[Fact]
	public void MissingShareFailsAndAUriWithoutShareOrHostIsInvalid()
	{
		// The tree connect fails; readAttributes wraps the server's refusal in an IOException. SMBLibrary's server
		// answers an unknown share with STATUS_OBJECT_PATH_NOT_FOUND (Windows with STATUS_BAD_NETWORK_NAME).
		SmbFileSystem fs = OpenShare("nosuch");
		java.io.IOException e = Assert.Throws<java.io.IOException>(() => fs.provider().readAttributes(fs.root(), IKVM.Runtime.ClassLiteral<java.nio.file.attribute.BasicFileAttributes>.Value));
		Assert.Equal(NtStatus.STATUS_OBJECT_PATH_NOT_FOUND, Assert.IsType<SMBApiException>(e.InnerException).getStatus());
		Assert.Contains("nosuch", e.InnerException.Message);
		fs.close();

		Assert.Throws<InvalidShareException>(() => Open("smb://127.0.0.1/"));
		Assert.Throws<InvalidShareException>(() => Open("smb:///share"));
	}
}

// SmbPath and the provider's URI rules; these need no server, as a file system connects at its first request.
public class SmbPathTests
{
	private readonly SmbFileSystemProvider provider = new SmbFileSystemProvider();

	private readonly SmbFileSystem fs;

	public SmbPathTests()
	{
		fs = provider.newFileSystem(new java.net.URI("smb://dom;bob:p:w@127.0.0.1/share"), new java.util.HashMap());
	}

	private SmbPath P(string path) => fs.getPath(path);

	[Fact]
	public void ResolvesRelativizesAndNormalizes()
	{
		Assert.Equal("\\a\\b", fs.root().resolve("a\\b").toString());
		Assert.Equal("a\\b", P("a").resolve("b").toString());
		Assert.Equal("\\x", P("a").resolve(P("\\x")).toString());
		// The example of relativize's comment: from a\b\c to a\x.
		Assert.Equal("..\\..\\x", P("\\a\\b\\c").relativize(P("\\a\\x")).toString());
		Assert.Throws<java.lang.IllegalArgumentException>(() => P("a").relativize(P("\\a")));
		Assert.Equal("\\a\\c", P("\\a\\.\\b\\..\\c").normalize().toString());
		Assert.Equal("..\\b", P("..\\a\\..\\b").normalize().toString());
		Assert.Equal("\\a", P("\\..\\a").normalize().toString());
		Assert.Same(fs.root(), P("\\a\\..").normalize());
	}

	[Fact]
	public void ToUriRoundTripsThroughTheProvider()
	{
		SmbPath path = P("\\dir\\file name.txt");
		java.net.URI uri = path.toUri();
		Assert.Equal("smb://dom;bob@127.0.0.1:445/share/dir/file%20name.txt", uri.toString());
		// SmbPath is a .NET IEnumerable of its names, so it is compared with its own equals.
		Assert.True(path.equals(provider.getPath(uri)));
		Assert.Same(fs.root(), provider.getPath(fs.root().toUri()));
	}

	// RFC 3986 3.2.1: the user name ends at the first ':', so "dom;bob:p:w" is user "dom;bob", password "p:w";
	// the file system's key keeps only the user, so any password finds it again.
	[Fact]
	public void UserInfoSplitsAtTheFirstColon()
	{
		Assert.Same(fs, provider.getFileSystem(new java.net.URI("smb://dom;bob:other@127.0.0.1/share")));
		Assert.Same(fs, provider.getFileSystem(new java.net.URI("smb://dom;bob@127.0.0.1/share")));
		Assert.Throws<FileSystemAlreadyExistsException>(() => provider.newFileSystem(new java.net.URI("smb://dom;bob:x@127.0.0.1/share"), new java.util.HashMap()));
		Assert.Throws<FileSystemNotFoundException>(() => provider.getFileSystem(new java.net.URI("smb://dom;bob:p@127.0.0.1/other")));
	}

	[Fact]
	public void RefusesAPathOfAnotherProvider()
	{
		java.nio.file.Path foreign = DispatchProxy.Create<java.nio.file.Path, ForeignPath>();
		Assert.Throws<ProviderMismatchException>(() => P("\\a").resolve(foreign));
		Assert.Throws<ProviderMismatchException>(() => provider.delete(foreign));
		Assert.False(P("\\a").startsWith(foreign));
	}

	// A path of no SMB file system: every call but getFileSystem fails.
	public class ForeignPath : DispatchProxy
	{
		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			if (targetMethod.Name == "getFileSystem")
			{
				return null;
			}
			throw new NotSupportedException(targetMethod.Name);
		}
	}
}
